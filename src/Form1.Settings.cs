using System;
using System.IO;
using System.Windows.Forms;

namespace IDP1000
{
    public partial class Form1 : Form
    {
        // Port settings: the port type on the first line, the USB printer or the network
        // address (or host name) on the second
        private const string PortSettingsFileName = "PortSettings.txt";
        private const string PortTypeUSB = "USB";
        private const string PortTypeEth = "ETH";

        /// <summary>
        /// Creates the settings folder and keeps its full path, with a trailing separator.
        /// </summary>
        public void App_CreateSettingsDirectory()
        {
            try
            {
                string folder = settingsPath.TrimEnd('\\', '/');
                settingsPath = Directory.CreateDirectory(folder).FullName + Path.DirectorySeparatorChar;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, LangRes[Module1.SelectedLanguage].GetString("ExceptionError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Selects the port of the last session, if one was saved.
        /// </summary>
        public void App_LoadPortSettingsFromDisc()
        {
            try
            {
                string portSettingsFile = settingsPath + PortSettingsFileName;
                if (!File.Exists(portSettingsFile))
                    return;

                string[] portSettings = File.ReadAllLines(portSettingsFile);
                if (portSettings.Length < 2)
                    return;

                if (string.Equals(portSettings[0], PortTypeUSB))
                {
                    UserSelectedUSBPrinterStr = portSettings[1].Trim();
                    USBRadioButton.Checked = true;
                }
                else if (string.Equals(portSettings[0], PortTypeEth))
                {
                    SNMPAgentIPAddressStr = portSettings[1].Trim();
                    EthRadioButton.Checked = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, LangRes[Module1.SelectedLanguage].GetString("ExceptionError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the chosen port: the USB printer or the network address, by the checked port type.
        /// </summary>
        public void App_SavePortSettingsToDisc(string PortName)
        {
            try
            {
                string portType = (USBRadioButton.Checked == true) ? PortTypeUSB : PortTypeEth;
                File.WriteAllLines(settingsPath + PortSettingsFileName, new string[] { portType, PortName });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, LangRes[Module1.SelectedLanguage].GetString("ExceptionError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the web address of the Contact tab in the browser.
        /// </summary>
        public void App_OpenWebLink()
        {
            try
            {
                string address = "http://" + WebLinkLabel.Text;
                WebLinkLabel.LinkVisited = true;
                // under Mono on Linux the shell start of an address finds no browser: the
                // desktop's xdg-open takes it
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    System.Diagnostics.Process.Start("xdg-open", address);
                else
                    System.Diagnostics.Process.Start(address);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MessageBoxCaption);
            }
        }
    }
}
