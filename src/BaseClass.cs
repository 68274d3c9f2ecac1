/*
 * A base Windows Forms form that stores three settings in an XML file beside the application's
 * assembly and uses them to pulse a device LED. LoadConfiguration builds a new MyConfig from that
 * file, and WriteConfiguration writes a given Configuration back with the same element names, so
 * the two must stay in step. vibrateMe loads the settings on first use when MyConfig is still
 * null, then switches LED index 1 on for VibrateTime milliseconds if Vibrate is set.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Xml;
using OpenNETCF;
using OpenNETCF.WindowsCE;
using OpenNETCF.WindowsCE.Notification;

namespace PocketDaysToBirthday
{
    public class BaseClass : Form
    {
        private string configFile = "Config.xml";
        #region Properties
        public string CurrentApplicationPath
        {
            get
            {
                // Turns the assembly's CodeBase URI into a local file path and keeps only its
                // directory; Config.xml is read from and saved to this folder.
                return Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
            }
        }

        public Configuration MyConfig
        {
            get
            {
                return _myConfig;
            }
            set
            {
                _myConfig = value;
            }
        }
        #endregion
        #region Variables
        private System.ComponentModel.IContainer components = null;

        private Configuration _myConfig;

        private MainMenu mainMenu1;

        #endregion
        #region Methods
        //vibrate
        public void vibrateMe()
        {
            // Lazy load: after this call MyConfig is non-null even if reading failed, because
            // LoadConfiguration assigns a default object before it opens the file.
            if (MyConfig == null)
            {
                LoadConfiguration();
            }

            if (MyConfig != null && MyConfig.Vibrate)
            {
                //VibrateMe
                Led led = new Led();
                led.SetLedStatus(1, Led.LedState.On);
                // Blocks the calling thread for the whole pulse (100 ms with the defaults), so a
                // form on the UI thread stops responding until the LED is switched off.
                System.Threading.Thread.Sleep(MyConfig.VibrateTime);
                led.SetLedStatus(1, Led.LedState.Off);
            }
        }

        public void LoadConfiguration()
        {
            // Assigned before the load, so if the file is missing or unreadable the exception
            // leaves a default Configuration in place, with Vibrate false.
            MyConfig = new Configuration();
            XmlDocument doc = new XmlDocument();
            doc.Load(CurrentApplicationPath + "\\" + configFile);
            //Vibrate
            XmlNode tmpNode = doc.SelectSingleNode("Configuration/Vibrate");
            // Only the exact text "1" means true; "true", "0" or " 1" all become false.
            MyConfig.Vibrate = tmpNode.InnerText == "1";
            //VibrateTime
            tmpNode = doc.SelectSingleNode("//VibrateTime");
            // Non-numeric text makes Convert.ToInt32 throw a FormatException, leaving Vibrate
            // already set and MyDateFormat at its default.
            MyConfig.VibrateTime = Convert.ToInt32(tmpNode.InnerText);

            tmpNode = doc.SelectSingleNode("//MyDateFormat");
            MyConfig.MyDateFormat = tmpNode.InnerText == "1";
        }

        protected void WriteConfiguration(Configuration config)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement xmlConfiguration;
            XmlElement xmlElement;

            // Rebuilds the whole document from scratch, so the save replaces the file rather than
            // merging with what it held.
            xmlConfiguration = doc.CreateElement("Configuration");
            doc.AppendChild(xmlConfiguration);

            xmlElement = doc.CreateElement("Vibrate");
            if (config.Vibrate)
            {
                xmlElement.InnerText = "1";
            }
            else
            {
                xmlElement.InnerText = "0";
            }
            doc.DocumentElement.AppendChild(xmlElement);

            xmlElement = doc.CreateElement("VibrateTime");
            xmlElement.InnerText = config.VibrateTime.ToString();
            doc.DocumentElement.AppendChild(xmlElement);

            xmlElement = doc.CreateElement("MyDateFormat");
            if (config.MyDateFormat)
            {
                xmlElement.InnerText = "1";
            }
            else
            {
                xmlElement.InnerText = "0";
            }
            doc.DocumentElement.AppendChild(xmlElement);

            doc.Save(CurrentApplicationPath + "\\" + configFile);
        }
        #endregion
        #region Build-in

        public BaseClass()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            //
            // BaseClass
            // 
            this.Menu = this.mainMenu1;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Text = "BaseClass";
            this.AutoScroll = true;
        }
        #endregion

        #endregion
    }
}
