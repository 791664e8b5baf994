/*
 * End-to-end tests of finding, connecting to and polling the printer. The App helper drives the
 * form, and Printer.Send sets or reads the printer's values. WaitConnected is the shared readiness
 * check, which MarginTests also uses. Saved settings are checked through the files in the app's
 * settings folder, and dialogs through app.Answer.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IDP1000.Tests
{
    public class NetworkTests
    {
        /// <summary>
        /// The Ethernet list's text for the printer: its serial, then the address or host name it
        /// was reached at.
        /// </summary>
        public const string Entry = "ZX2026001 > 192.0.2.2";

        internal static void WaitConnected(App app)
        {
            // Needs the name, the serial and the idle state on screen, the margin tab enabled and
            // the form's private Connected field true. 15 is passed as Until's limit.
            app.Until(f => App.Find<Label>(f, "PrinterNameLabel").Text == "ZENDANEXIDP1002"
                && App.Find<Label>(f, "SerialNumberLabel").Text == "Ser# ZX2026001"
                && App.Find<Label>(f, "PrinterMSLabel").Text == "IDLE"
                && App.Find<TabPage>(f, "MarginTabPage").Enabled && App.Field<bool>(f, "Connected"), 15);
        }

        internal static void ConnectManually(App app, string address)
        {
            app.Check("EthRadioButton");
            app.SetText("manualIpTextBox", address);
            app.Click("ManualHostnameConnectButton");
        }

        [Fact]
        public void ScanFindsThePrinterByBroadcastAndByMulticast()
        {
            Printer.Send("reset");
            using (App app = App.Start())
            {
                app.Check("EthRadioButton");
                app.Click("EthScanButton");
                // Scanning first shows a dialog naming the broadcast address. The scan button
                // comes back enabled when the scan ends, and the Until waits for that.
                Assert.Contains("Broadcast address: 255.255.255.255", app.Answer());
                app.Until(f => App.Find<Button>(f, "EthScanButton").Enabled, 20);
                Assert.Equal(new[] { Entry }, app.Items("EthSelectComboBox"));
                app.Select("EthSelectComboBox", Entry);
                WaitConnected(app);
                // Choosing the entry connects and saves the port type and the address as two lines
                // in PortSettings.txt.
                Assert.Equal(new[] { "ETH", "192.0.2.2" }, File.ReadAllLines(app.SettingsFile("PortSettings.txt")));

                app.Check("MulticastRadioButton");
                app.Click("EthScanButton");
                Assert.Contains("Multicast address: 224.0.1.60", app.Answer());
                app.Until(f => App.Find<Button>(f, "EthScanButton").Enabled, 20);
                Assert.Equal(new[] { Entry }, app.Items("EthSelectComboBox"));
                Assert.Equal("System IP: 192.0.2.1 > 255.255.255.0", app.Text("SystemIPLabel"));
            }
        }

        [Fact]
        public void ManualConnectTakesAnAddressOrAPresetAndReportsAnUnknownOne()
        {
            Printer.Send("reset");
            string folder = App.NewFolder();
            // printer.lst lines are an address, a space, then a display name. A line without a
            // space is left out of the drop-down, and picking a name copies its address into the
            // text box.
            File.WriteAllLines(Path.Combine(folder, "IDP1000Ref", "printer.lst"), new[] { "192.0.2.2 Packing line", "nospace" });
            using (App app = App.Start(folder))
            {
                Assert.Equal(new[] { "Packing line" }, app.Items("PreConfiguredPrintersDropDown"));
                app.Check("EthRadioButton");
                app.Select("PreConfiguredPrintersDropDown", "Packing line");
                Assert.Equal("192.0.2.2", app.Text("manualIpTextBox"));
                app.Click("ManualHostnameConnectButton");
                WaitConnected(app);
                Assert.Equal(new[] { Entry }, app.Items("EthSelectComboBox"));

                ConnectManually(app, "192.0.2.99");
                // An address where no printer answers gives a connection error dialog that names
                // the address.
                Assert.Equal("Connection Error IP: 192.0.2.99", app.Answer());

                // Blank input is trimmed to nothing and ignored: no dialog appears and the list is
                // unchanged.
                ConnectManually(app, "  ");
                Assert.True(app.NoDialog());
                Assert.Equal(new[] { Entry }, app.Items("EthSelectComboBox"));
            }
        }

        [Fact]
        public void TheChosenAddressIsUsedAgainAtTheNextStart()
        {
            Printer.Send("reset");
            // The app is started without using so it can be disposed and started again on the same
            // folder, which reads back PortSettings.txt.
            App app = App.Start();
            ConnectManually(app, "idp-printer");
            WaitConnected(app);
            // a host name is kept as it was typed
            Assert.Equal(new[] { "ETH", "idp-printer" }, File.ReadAllLines(app.SettingsFile("PortSettings.txt")));
            app.Dispose();

            app = App.Start(app.Folder);
            WaitConnected(app);
            Assert.True(app.Get(f => App.Find<RadioButton>(f, "EthRadioButton").Checked));
            Assert.Equal(new[] { "ZX2026001 > idp-printer" }, app.Items("EthSelectComboBox"));
            app.Dispose();
        }

        [Fact]
        public void PollingFollowsTheMachineStateAndTheConnection()
        {
            Printer.Send("reset");
            using (App app = App.Start())
            {
                WaitConnected(app);
                Printer.Send("state=2");
                // A printing state changes the status label and starts the blink timer, which is
                // read from the form's private fields.
                app.Until(f => App.Find<Label>(f, "PrinterMSLabel").Text == "PRINTING JOB" && App.Field<Timer>(f, "MSBlinkTimer").Enabled);
                // after 3 s in a printing state the Status tab comes forward
                app.Until(f => App.Find<TabControl>(f, "MainTabControl").SelectedTab.Name == "StatusTabPage", 10);

                Printer.Send("state=0");
                app.Until(f => App.Find<Label>(f, "PrinterMSLabel").Text == "IDLE");
                app.Do(f => f.WindowState = FormWindowState.Minimized);
                // Minimizing hides the form. After that, a state change shows as a notify-icon
                // balloon whose title matches the label.
                app.Until(f => !f.Visible);
                Printer.Send("state=8");
                app.Until(f => App.Field<NotifyIcon>(f, "notifyIcon1").BalloonTipTitle == "COVER/DOOR OPEN [PEN CHANGE]");
                Assert.Equal("COVER/DOOR OPEN [PEN CHANGE]", app.Text("PrinterMSLabel"));

                Printer.Send("state=0");
                Printer.Send("online=0");
                // Taking the printer offline makes polling show it as not found and disable the
                // printer pages. Bringing it back reconnects without a restart.
                app.Until(f => App.Find<Label>(f, "PrinterNameLabel").Text == "printer not found" && !App.Find<TabPage>(f, "MarginTabPage").Enabled);
                // a response asked of a printer that is not there is no success
                Assert.False(app.Get(f => (bool)f.GetType().GetMethod("Printer_GetResponse").Invoke(f, new object[] { "", 128, null })));
                Printer.Send("online=1");
                WaitConnected(app);
            }
        }

        [Fact]
        public void StatusTabShowsPrintheadsInksAndErrors()
        {
            Printer.Send("reset");
            // KY pen missing, MC pen fair, K ink missing, C at 73 %; refilled K, expired C,
            // non-approved K and M, no media, waiting for media
            foreach (string setting in new[] { "ky=80000000", "mc=01004000", "k=40000000", "c=01000049", "errors=00021251" })
                Printer.Send(setting);
            using (App app = App.Start())
            {
                WaitConnected(app);
                app.Tab("StatusTabPage");
                // The missing K ink shows xx as its level, and the test waits for that as the sign
                // that the tab has been filled. The C level is padded with a leading space.
                app.Until(f => App.Find<Label>(f, "KInkLevelLabel").Text == "xx");
                Assert.Equal("Missing", app.Text("KYPenHealthLabel"));
                Assert.Equal("Fair", app.Text("MCPenHealthLabel"));
                Assert.Equal("Missing", app.Text("KInkHealthLabel"));
                Assert.Equal(" 73%", app.Text("CInkLevelLabel"));
                Assert.Equal("OK", app.Text("CInkHealthLabel"));
                Assert.Equal("V-KD-IDP1000-KY", app.Text("KY_PH_PartNumLabel"));
                Assert.Equal("V-KD-IDP1000-PB", app.Text("K_Ink_PartNumLabel"));
                // The error label holds one message per line, in the asserted order. Empty lines
                // are dropped before the comparison.
                string[] errors = app.Text("PrinterErrorInfoLabel").Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(new[] { "No media", "Non-approved ink K M", "Expired ink C", "Refilled ink K" }, errors);
                Assert.Equal("Waiting for media", app.Text("PrinterStatusInfoLabel").Trim());
            }
        }

        [Fact]
        public void AnUnsupportedModelIsNamedAndLocksThePrinterPages()
        {
            Printer.Send("reset");
            Printer.Send("model=IDP9999");
            using (App app = App.Start())
            {
                // An unsupported model is named with a prefix, its serial shows as unknown, and
                // the ID and margin tabs are disabled.
                app.Until(f => App.Find<Label>(f, "PrinterNameLabel").Text == "Unsupported printer - ZENDANEXIDP9999"
                    && !App.Find<TabPage>(f, "PrinterIDTabPage").Enabled && !App.Find<TabPage>(f, "MarginTabPage").Enabled);
                Assert.Equal("unknown", app.Text("SerialNumberLabel"));
                // Switching to a supported model while the app runs re-enables the pages through
                // polling alone.
                Printer.Send("model=IDP1004");
                app.Until(f => App.Find<Label>(f, "PrinterNameLabel").Text == "ZENDANEXIDP1004" && App.Find<TabPage>(f, "PrinterIDTabPage").Enabled);
            }
        }
    }
}
