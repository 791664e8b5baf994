/*
 * Drives the running program through its password-protected Advanced tab and its Service tab,
 * checking each result against the GUI and against what Printer reports back. Login, LoggedIn,
 * Logout and OnTheStatusPage are shared steps. Each test calls them in a fixed order: log in, wait
 * until the Advanced tab is usable, act, then log out. Every test sends reset to Printer before it
 * starts the program, so the expected values do not depend on an earlier test.
 */
using System.Windows.Forms;
using Xunit;

namespace IDP1000.Tests
{
    public class ServiceTests
    {
        private const string Password = "idp1000service";

        // Clicks the Advanced tab and answers the login dialog
        private static void Login(App app, string password)
        {
            app.Tab("AdvancedTabPage");
            Form login = app.Dialog();
            // Invoke puts the password into the box on the dialog's own thread. The OK click is
            // queued with BeginInvoke so that Invoke returns right away, even when the click opens
            // another modal box, such as the error message that Answer later reads.
            login.Invoke((MethodInvoker)(() =>
            {
                App.Find<TextBox>(login, "PasswordTextBox").Text = password;
                login.BeginInvoke((MethodInvoker)(() => App.Find<Button>(login, "OKButton").PerformClick()));
            }));
        }

        // The Advanced tab is open once the login dialog is closed
        private static void LoggedIn(App app)
        {
            // All three conditions must hold: the Advanced tab is selected, the tab is enabled,
            // and only one form is still open. A dialog that is still closing therefore does not
            // count as logged in.
            app.Until(f => App.Find<TabControl>(f, "MainTabControl").SelectedTab.Name == "AdvancedTabPage"
                && App.Find<TabPage>(f, "AdvancedTabPage").Enabled && Application.OpenForms.Count == 1);
        }

        private static void Logout(App app)
        {
            app.Click("Advanced_logoutButton");
            // After logout the program falls back to the Status tab, and the next step waits for
            // that before it goes on.
            app.Until(f => App.Find<TabControl>(f, "MainTabControl").SelectedTab.Name == "StatusTabPage");
        }

        // A failed login ends on the Status tab with its own page showing
        private static void OnTheStatusPage(App app)
        {
            app.Until(f => App.Find<TabControl>(f, "MainTabControl").SelectedTab.Name == "StatusTabPage");
            // Only the Status page may be visible, so a refused login must leave no Advanced or
            // Service content showing.
            Assert.Equal(new[] { "StatusTabPage" }, app.VisiblePages());
        }

        [Fact]
        public void AdvancedTabAsksForTheServicePassword()
        {
            Printer.Send("reset");
            using (App app = App.Start())
            {
                NetworkTests.WaitConnected(app);
                app.Tab("StatusTabPage");
                // The wrong password is tried while the Status tab is open, and the empty password
                // while the Service tab is open. Both attempts must end on the Status page,
                // whichever tab was open before.
                Login(app, "wrong");
                Assert.Equal("Wrong password.", app.Answer());
                OnTheStatusPage(app);
                app.Tab("ServiceTabPage");
                Login(app, "");
                Assert.Equal("No password entered.", app.Answer());
                OnTheStatusPage(app);
                // The refused state must still hold after the window goes to the tray and comes
                // back.
                app.ToTheTrayAndBack();
                OnTheStatusPage(app);

                Login(app, Password);
                LoggedIn(app);
                Assert.Equal(new[] { "AdvancedTabPage" }, app.VisiblePages());
                Logout(app);
                // After Logout the password is asked for again, so the earlier login is not
                // remembered.
                Login(app, "wrong");
                Assert.Equal("Wrong password.", app.Answer());
            }
        }

        [Fact]
        public void SettingsAreReadAndWrittenBack()
        {
            Printer.Send("reset");
            App app = App.Start();
            NetworkTests.WaitConnected(app);
            Login(app, Password);
            LoggedIn(app);
            app.Click("GetSettingsButton");
            app.Until(f => App.Find<Button>(f, "SetSettingsButton").Enabled);
            // These are the values the reset printer is expected to report, in the order of the
            // controls below. NumericUpDown.Value is a decimal, so the numbers are written with m.
            Assert.Equal(new object[] { true, "2", true, 5m, true, false, true, 500m }, app.Get(f => new object[] {
                App.Find<CheckBox>(f, "PPSCheckBox").Checked, App.Find<ComboBox>(f, "PPSComboBox").Text,
                App.Find<CheckBox>(f, "SkewToleranceCheckBox").Checked, App.Find<NumericUpDown>(f, "SkewToleranceUpDown").Value,
                App.Find<CheckBox>(f, "PreloadCheckBox").Checked, App.Find<CheckBox>(f, "slowEdgeDetectionCheckbox").Checked,
                App.Find<CheckBox>(f, "preHeatSpitAfterLoadCheckbox").Checked, App.Find<NumericUpDown>(f, "numericUpDownServiceIntervallTime").Value }));

            app.Do(f =>
            {
                App.Find<CheckBox>(f, "PPSCheckBox").Checked = false;
                App.Find<NumericUpDown>(f, "SkewToleranceUpDown").Value = 7;
                App.Find<CheckBox>(f, "slowEdgeDetectionCheckbox").Checked = true;
                App.Find<NumericUpDown>(f, "numericUpDownServiceIntervallTime").Value = 250;
            });
            app.Click("SetSettingsButton");
            // Wait is asked to return "" once the printer reports the new interval, and null while
            // it does not. The interval is the last setting changed, and the other three are read
            // only after this.
            App.Wait(() => Printer.Send("SERVICEINTERVAL") == "250" ? "" : null);
            Assert.Equal(new[] { "0", "7", "1" }, new[] { Printer.Send("PPS"), Printer.Send("SKEWTOLERANCE"), Printer.Send("SLOWEDGE") });
            Logout(app);
            app.Dispose();

            // The program is started again on the same folder, so the values must come back from
            // the printer on the next read, not from the controls still in memory.
            app = App.Start(app.Folder);
            NetworkTests.WaitConnected(app);
            Login(app, Password);
            LoggedIn(app);
            app.Click("GetSettingsButton");
            app.Until(f => App.Find<Button>(f, "SetSettingsButton").Enabled);
            // With PPS off, its combo box must also be disabled after the read.
            Assert.Equal(new object[] { false, false, 7m, true, 250m }, app.Get(f => new object[] {
                App.Find<CheckBox>(f, "PPSCheckBox").Checked, App.Find<ComboBox>(f, "PPSComboBox").Enabled,
                App.Find<NumericUpDown>(f, "SkewToleranceUpDown").Value, App.Find<CheckBox>(f, "slowEdgeDetectionCheckbox").Checked,
                App.Find<NumericUpDown>(f, "numericUpDownServiceIntervallTime").Value }));
            Logout(app);
            app.Dispose();
        }

        [Fact]
        public void AddressAndSubnetAreSetOnlyWhenEveryOctetIsValidAndThePrinterIdle()
        {
            Printer.Send("reset");
            Printer.Send("IPADDRESS=192.0.2.50");
            using (App app = App.Start())
            {
                NetworkTests.WaitConnected(app);
                Login(app, Password);
                LoggedIn(app);
                // Each pair breaks one rule: a letter in an octet, an empty address, or 256 in a
                // mask octet. Every pair must be refused with the same message.
                foreach (string[] wrong in new[] { new[] { "192.0.2.x", "255.255.255.0" }, new[] { "", "255.255.255.0" }, new[] { "192.0.2.2", "255.255.256.0" } })
                {
                    app.SetText("setIPTextBox", wrong[0]);
                    app.SetText("setSubTextBox", wrong[1]);
                    app.Click("setIPandSubBtn");
                    Assert.StartsWith("Invalid IP address or subnet mask", app.Answer());
                }
                // None of the refused pairs may change the printer's address.
                Assert.Equal("192.0.2.50", Printer.Send("IPADDRESS"));

                // refused while the printer is busy
                app.SetText("setIPTextBox", "192.0.2.2");
                app.SetText("setSubTextBox", "255.255.255.0");
                // state=2 makes the status label read PRINTING JOB. The click that follows must
                // not change the address.
                Printer.Send("state=2");
                app.Until(f => App.Find<Label>(f, "PrinterMSLabel").Text == "PRINTING JOB");
                app.Click("setIPandSubBtn");
                // The empty Get call goes through the UI thread once before the printer's address
                // is read.
                app.Get(f => true);
                Assert.Equal("192.0.2.50", Printer.Send("IPADDRESS"));

                Printer.Send("state=0");
                app.Until(f => App.Find<Label>(f, "PrinterMSLabel").Text == "IDLE");
                app.Click("setIPandSubBtn");
                // Once the printer is idle, the same pair is accepted. The status labels show the
                // new address and mask.
                app.Until(f => App.Find<Label>(f, "PrinterIPLabel").Text == "IP: 192.0.2.2");
                Assert.Equal("Subnet: 255.255.255.0", app.Text("PrinterSUBLabel"));
                Logout(app);
            }
        }

        [Fact]
        public void ServiceButtonsSendTheirActionsAndThePrinterIsBusyMeanwhile()
        {
            Printer.Send("reset");
            using (App app = App.Start())
            {
                NetworkTests.WaitConnected(app);
                app.Tab("ServiceTabPage");
                // Each pair holds a button name and the action name that Printer must report for
                // that button.
                string[][] buttons =
                {
                    new[] { "APAButton", "APA" }, new[] { "ShelacButton", "SHELAC" }, new[] { "PHServiceButton", "PHSERVICE" },
                    new[] { "NozzlePatternButton", "NOZZLEPATTERN" }, new[] { "NWConfigButton", "NWCONFIG" },
                    new[] { "StrongCleanButton", "STRONGCLEAN" }, new[] { "SpitOnPaperButton", "SPITONPAPER" },
                    new[] { "NozzleHealthCheckButton", "NOZZLEHEALTH" }, new[] { "MaxxaStallButton", "STALLRECOVER" },
                };
                foreach (string[] button in buttons)
                {
                    app.Click(button[0]);
                    App.Wait(() => Printer.Send("lastaction") == button[1] ? "" : null);
                    app.Until(f => App.Find<Label>(f, "PrinterMSLabel").Text == "PRINTING REPORTS");
                    // Each action must show PRINTING REPORTS and then return to IDLE with the
                    // Service tab enabled again before the next button is clicked.
                    app.Until(f => App.Find<Label>(f, "PrinterMSLabel").Text == "IDLE" && App.Find<TabPage>(f, "ServiceTabPage").Enabled);
                }
                // five of them printed a page
                app.Click("PageCountButton");
                Assert.Equal("Page count: 1205", app.Answer());
            }
        }
    }
}
