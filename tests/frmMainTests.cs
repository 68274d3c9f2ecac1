/*
 * Drives frmMain through the Config.xml file beside the assembly. Each test writes that file,
 * builds a new form so its constructor loads the file, and reads or changes controls by name. Menu
 * items are clicked by their text. The tests share one file, so each one writes it first instead
 * of relying on what another test left.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PocketDaysToBirthday;
using Xunit;

public class frmMainTests
{
    /// <summary>
    /// CodeBase is a URI, so LocalPath turns it into a path to the folder of the assembly that
    /// holds BaseClass.
    /// </summary>
    private static readonly string configPath = Path.Combine(
        Path.GetDirectoryName(new Uri(typeof(BaseClass).Assembly.CodeBase).LocalPath), "Config.xml");

    private static void WriteConfig(string vibrate, string vibrateTime, string myDateFormat)
    {
        File.WriteAllText(configPath, "<Configuration><Vibrate>" + vibrate + "</Vibrate><VibrateTime>" + vibrateTime
            + "</VibrateTime><MyDateFormat>" + myDateFormat + "</MyDateFormat></Configuration>");
    }

    private static string Shown(frmMain form)
    {
        return ((CheckBox)form.Controls["chkVibrate"]).Checked + " " + form.Controls["txtVibrateTime"].Text + " "
            + ((CheckBox)form.Controls["chkMyDateFormat"]).Checked;
    }

    private static void Click(frmMain form, string menuText)
    {
        // First throws if no menu item has this text.
        form.Menu.MenuItems.Cast<MenuItem>().First(m => m.Text == menuText).PerformClick();
    }

    [Fact]
    public void ShowsConfigOrDefaults()
    {
        WriteConfig("1", "250", "0");
        Assert.Equal("True 250 False", Shown(new frmMain()));
        File.Delete(configPath);
        // With the file deleted, loading fails and the form shows the defaults: vibrate off, 100,
        // date format on.
        Assert.Equal("False 100 True", Shown(new frmMain()));
    }

    [Fact]
    public void SaveWritesConfigShownOnNextStart()
    {
        WriteConfig("0", "100", "1");
        frmMain form = new frmMain();
        ((CheckBox)form.Controls["chkVibrate"]).Checked = true;
        // 250.5 passes the number check, and Save stores it truncated to 250.
        form.Controls["txtVibrateTime"].Text = "250.5";
        ((CheckBox)form.Controls["chkMyDateFormat"]).Checked = false;
        Click(form, "Save");
        Assert.Contains("<VibrateTime>250</VibrateTime>", File.ReadAllText(configPath));
        Assert.Equal("True 250 False", Shown(new frmMain()));
    }

    [Fact]
    public void VibrateTurnsLedOnThenOffOnlyWhenVibrateIsOn()
    {
        TextWriter console = Console.Out;
        try
        {
            StringWriter output = new StringWriter();
            // The LED writes to the console, so output is captured here to see which states were
            // set.
            Console.SetOut(output);
            WriteConfig("1", "10", "1");
            Click(new frmMain(), "Vibrate");
            Assert.Equal("LED 1 On" + Environment.NewLine + "LED 1 Off" + Environment.NewLine, output.ToString());
            // This clears the captured text so the next check sees only the second click.
            output.GetStringBuilder().Clear();
            WriteConfig("0", "10", "1");
            Click(new frmMain(), "Vibrate");
            // With Vibrate off, no LED state is written at all.
            Assert.Equal("", output.ToString());
        }
        finally
        {
            // The real console is restored even when an assertion fails.
            Console.SetOut(console);
        }
    }
}
