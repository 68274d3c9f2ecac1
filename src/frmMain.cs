/*
 * The settings window loads the stored configuration into three controls when it is built. On Save
 * it checks the vibrate time, copies the controls back into the shared MyConfig and writes it out.
 * The controls must exist before they are filled, and a failed load leaves MyConfig as it was. The
 * Vibrate menu item calls the inherited alert directly.
 */
using System;
using System.Windows.Forms;

namespace PocketDaysToBirthday
{
    /// <summary>
    /// Main window: shows the user's settings, saves them and sounds the vibration alert.
    /// </summary>
    public class frmMain : BaseClass
    {
        #region Variables
        private CheckBox chkVibrate;
        private Label lblVibrateTime;
        private TextBox txtVibrateTime;
        private CheckBox chkMyDateFormat;
        private MenuItem mnuSave;
        private MenuItem mnuVibrate;
        #endregion

        public frmMain()
        {
            InitializeComponent();
            // Any exception from the load is swallowed so the window still opens.
            try
            {
                LoadConfiguration();
            }
            catch
            {
                //no readable Config.xml: MyConfig keeps the defaults
            }
            // This must run after InitializeComponent, because the controls are created there.
            chkVibrate.Checked = MyConfig.Vibrate;
            txtVibrateTime.Text = MyConfig.VibrateTime.ToString();
            chkMyDateFormat.Checked = MyConfig.MyDateFormat;
        }
        #region Methods
        private void mnuSave_Click(object sender, EventArgs e)
        {
            // If the text fails the check, MyConfig and the file are left unchanged and only the
            // message is shown.
            if (Utilities.IsNumericDecimalAndHasData(txtVibrateTime.Text))
            {
                MyConfig.Vibrate = chkVibrate.Checked;
                // The cast truncates the value: "250.5" parses to 250.5 and is stored as 250.
                MyConfig.VibrateTime = (int)double.Parse(txtVibrateTime.Text);
                MyConfig.MyDateFormat = chkMyDateFormat.Checked;
                // The next frmMain loads these saved values, as frmMainTests checks.
                WriteConfiguration(MyConfig);
            }
            else
            {
                MessageBox.Show("The vibrate time must be a number.");
            }
        }

        private void mnuVibrate_Click(object sender, EventArgs e)
        {
            vibrateMe();
        }
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkVibrate = new System.Windows.Forms.CheckBox();
            this.lblVibrateTime = new System.Windows.Forms.Label();
            this.txtVibrateTime = new System.Windows.Forms.TextBox();
            this.chkMyDateFormat = new System.Windows.Forms.CheckBox();
            this.mnuSave = new System.Windows.Forms.MenuItem();
            this.mnuVibrate = new System.Windows.Forms.MenuItem();
            //
            // chkVibrate
            //
            this.chkVibrate.Location = new System.Drawing.Point(8, 8);
            this.chkVibrate.Name = "chkVibrate";
            this.chkVibrate.Size = new System.Drawing.Size(200, 20);
            this.chkVibrate.Text = "Vibrate";
            //
            // lblVibrateTime
            //
            this.lblVibrateTime.Location = new System.Drawing.Point(8, 36);
            this.lblVibrateTime.Name = "lblVibrateTime";
            this.lblVibrateTime.Size = new System.Drawing.Size(120, 20);
            this.lblVibrateTime.Text = "Vibrate time (ms)";
            //
            // txtVibrateTime
            //
            this.txtVibrateTime.Location = new System.Drawing.Point(132, 34);
            this.txtVibrateTime.Name = "txtVibrateTime";
            this.txtVibrateTime.Size = new System.Drawing.Size(76, 20);
            //
            // chkMyDateFormat
            //
            this.chkMyDateFormat.Location = new System.Drawing.Point(8, 64);
            this.chkMyDateFormat.Name = "chkMyDateFormat";
            this.chkMyDateFormat.Size = new System.Drawing.Size(200, 20);
            this.chkMyDateFormat.Text = "My date format";
            //
            // mnuSave
            //
            this.mnuSave.Text = "Save";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            //
            // mnuVibrate
            //
            this.mnuVibrate.Text = "Vibrate";
            this.mnuVibrate.Click += new System.EventHandler(this.mnuVibrate_Click);
            //
            // frmMain
            //
            this.Menu.MenuItems.Add(this.mnuSave);
            this.Menu.MenuItems.Add(this.mnuVibrate);
            this.Controls.Add(this.chkVibrate);
            this.Controls.Add(this.lblVibrateTime);
            this.Controls.Add(this.txtVibrateTime);
            this.Controls.Add(this.chkMyDateFormat);
            this.Text = "Settings";
        }
        #endregion
    }
}
