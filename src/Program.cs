using System;
using System.Windows.Forms;

namespace PocketDaysToBirthday
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Runs the message loop until frmMain closes, then the application exits.
            Application.Run(new frmMain());
        }
    }
}
