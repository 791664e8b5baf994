/*
 * Checks the program's start-up and its general behaviour. This covers the tab set, tray hiding,
 * the minimized start, closing through the window manager, language switching, the application
 * list and the About and Contact texts. FolderWithLists prepares a settings folder with preset
 * printer and application lists. ListsAreLoadedOnce is asserted again after each tray round trip,
 * so that showing the window again does not add the entries a second time. Most tests run the
 * program through App. One test starts it as its own mono process instead.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IDP1000.Tests
{
    public class StartTests
    {
        /// <summary>A settings folder with two preset network printers and one application.</summary>
        private static string FolderWithLists()
        {
            string folder = App.NewFolder();
            // Each printer.lst line holds an address or host name, then a space, then the name
            // that the drop-down shows.
            File.WriteAllLines(Path.Combine(folder, "IDP1000Ref", "printer.lst"), new[] { "192.0.2.2 Packing line", "idp-printer Shipping desk" });
            File.WriteAllLines(Path.Combine(folder, "IDP1000Ref", "AppList.txt"), new[] { "Etiketten" });
            return folder;
        }

        private static void ListsAreLoadedOnce(App app)
        {
            Assert.Equal(new[] { "Packing line", "Shipping desk" }, app.Items("PreConfiguredPrintersDropDown"));
            // The first two entries always come first. The entries from AppList.txt follow them.
            Assert.Equal(new[] { "Alignment/Druckkopfausrichtung", "Laserjet", "Etiketten" }, app.Items("AppListComboBox"));
        }

        [Fact]
        public void MainWindowShowsStatusStripAndEightTabsAndHidesToTheTray()
        {
            Printer.Send("reset");
            using (App app = App.Start(FolderWithLists()))
            {
                // The tab captions are read on the UI thread, in the order of the TabControl.
                string[] tabs = app.Get(f => App.Find<TabControl>(f, "MainTabControl").TabPages.Cast<TabPage>().Select(t => t.Text).ToArray());
                Assert.Equal(new[] { "Printer", "Margin", "Status", "Printer ID", "Service", "About", "Contact", "Advanced" }, tabs);
                app.Until(f => App.Find<Label>(f, "PrinterMSLabel").Text == "IDLE");
                Assert.Equal("ZENDANEXIDP1002", app.Text("PrinterNameLabel"));

                app.ToTheTrayAndBack();
                ListsAreLoadedOnce(app);
                app.ToTheTrayAndBack();
                ListsAreLoadedOnce(app);
            }
        }

        [Fact]
        public void MinimizedStartShowsOnlyTheTrayIcon()
        {
            Printer.Send("reset");
            using (App app = App.Start(FolderWithLists(), "/minimized"))
            {
                app.Until(f => App.Find<Label>(f, "PrinterMSLabel").Text == "IDLE");
                // The pause gives a window time to appear before the test asserts that none has
                // appeared.
                System.Threading.Thread.Sleep(2000);
                Assert.Empty(App.Mapped());
                // notifyIcon1 is a private field, read through App.Field, and the icon must be
                // visible while the form is not.
                Assert.True(app.Get(f => !f.Visible && App.Field<NotifyIcon>(f, "notifyIcon1").Visible));
                app.ClickTrayIcon();
                ListsAreLoadedOnce(app);
            }
        }

        [Fact]
        public void ClosingTheWindowEndsTheProgram()
        {
            // its own process, as the README starts it, closed through the window manager
            var start = new System.Diagnostics.ProcessStartInfo("mono", "\"" + App.ExePath + "\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                WorkingDirectory = App.NewFolder(),
            };
            // a window that an earlier test's program left mapped in this process is not the one
            string[] before = App.Mapped();
            using (var program = System.Diagnostics.Process.Start(start))
            {
                bool ended = false;
                try
                {
                    // The new window is the first mapped window that was not in the earlier list.
                    // Wait gives up after 30.
                    string window = App.Wait(() => App.Mapped().Except(before).FirstOrDefault(), 30);
                    System.Threading.Thread.Sleep(2000);
                    App.Xdotool("windowactivate --sync " + window + " key alt+F4");
                    // WaitForExit(5000) returns false if the process is still running after 5
                    // seconds. The finally block then kills the process, so no program outlives
                    // the test.
                    ended = program.WaitForExit(5000);
                }
                finally
                {
                    if (!program.HasExited)
                        program.Kill();
                }
                Assert.True(ended, "the program did not end");
                // Standard error is read to its end only after the process has ended, so the whole
                // output is checked.
                Assert.DoesNotContain("Unhandled Exception", program.StandardError.ReadToEnd());
                Assert.Equal(0, program.ExitCode);
            }
        }

        [Fact]
        public void LanguageButtonsSwitchTheCaptions()
        {
            using (App app = App.Start())
            {
                app.Check("DERadioButton");
                // Choosing German changes the captions of tabs and buttons. Choosing English must
                // restore them.
                Assert.Equal("Ränder", app.Text("MarginTabPage"));
                Assert.Equal("Suchen", app.Text("EthScanButton"));
                Assert.Equal("Blockade lösen", app.Text("MaxxaStallButton"));
                app.Check("ENRadioButton");
                Assert.Equal("Margin", app.Text("MarginTabPage"));
                Assert.Equal("Stall recovery", app.Text("MaxxaStallButton"));
            }
        }

        [Fact]
        public void ApplicationListIsKeptInTheSettingsFolder()
        {
            App app = App.Start();
            app.Tab("MarginTabPage");
            app.Tab("ListTabPage");
            // The empty name is added too, and it must not reach the file.
            foreach (string name in new[] { "Etiketten", "Versand", "" })
            {
                app.Check("ApplistEditCheckBox");
                app.Do(f => App.Find<ComboBox>(f, "AppListEditComboBox").Text = name);
                app.Click("AppListAddButton");
            }
            string listFile = app.SettingsFile("AppList.txt");
            Assert.Equal(new[] { "Etiketten", "Versand" }, File.ReadAllLines(listFile));
            app.Dispose();

            // After a restart on the same folder, the saved names follow the two fixed entries.
            app = App.Start(app.Folder);
            app.Tab("MarginTabPage");
            app.Tab("ListTabPage");
            Assert.Equal(new[] { "Alignment/Druckkopfausrichtung", "Laserjet", "Etiketten", "Versand" }, app.Items("AppListComboBox"));
            app.Check("ApplistEditCheckBox");
            app.Select("AppListEditComboBox", "Versand");
            app.Click("AppListDeleteButton");
            // Deleting a name rewrites AppList.txt and also updates the save combo box.
            Assert.Equal(new[] { "Etiketten" }, File.ReadAllLines(listFile));
            Assert.Equal(new[] { "Etiketten" }, app.Items("AppListSaveComboBox"));
            app.Dispose();
        }

        [Fact]
        public void AboutAndContactShowTheirTextsAndTheLinkOpensTheBrowser()
        {
            string links = Environment.GetEnvironmentVariable("IDP_OPENED_LINKS");
            // The file that records opened links is deleted first, so the Wait below passes only
            // once the click writes it again.
            File.Delete(links);
            using (App app = App.Start())
            {
                Assert.StartsWith("Version:", app.Text("VersionLabel"));
                Assert.Equal("ZENDANEX AG - Copyright 2026. All rights reserved.", app.Text("CopyrightLabel"));
                Assert.Contains("Musterstadt", app.Text("KDAddressLabel"));
                app.Do(f =>
                {
                    LinkLabel link = App.Find<LinkLabel>(f, "WebLinkLabel");
                    // OnLinkClicked is protected. It is called through reflection with the first
                    // link, so LinkClicked is raised as if the user had clicked.
                    link.GetType().GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                });
                App.Wait(() => File.Exists(links) ? "" : null);
                Assert.Equal("http://www.zendanex.example", File.ReadAllText(links).Trim());
            }
        }
    }
}
