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
        [Fact]
        public void MainWindowShowsStatusStripAndEightTabsAndHidesToTheTray()
        {
            Printer.Send("reset");
            using (App app = App.Start())
            {
                string[] tabs = app.Get(f => App.Find<TabControl>(f, "MainTabControl").TabPages.Cast<TabPage>().Select(t => t.Text).ToArray());
                Assert.Equal(new[] { "Printer", "Margin", "Status", "Printer ID", "Service", "About", "Contact", "Advanced" }, tabs);
                app.Until(f => App.Find<Label>(f, "PrinterMSLabel").Text == "IDLE");
                Assert.Equal("ZENDANEXIDP1002", app.Text("PrinterNameLabel"));

                app.Do(f => f.WindowState = FormWindowState.Minimized);
                app.Until(f => !f.Visible && !f.ShowInTaskbar);
                // a click on the tray icon
                app.Do(f =>
                {
                    NotifyIcon tray = App.Field<NotifyIcon>(f, "notifyIcon1");
                    tray.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tray, new object[] { EventArgs.Empty });
                });
                app.Until(f => f.Visible && f.WindowState == FormWindowState.Normal);
            }
        }

        [Fact]
        public void MinimizedStartShowsOnlyTheTrayIcon()
        {
            using (App app = App.Start(null, "/minimized"))
            {
                app.Until(f => !f.Visible && !f.ShowInTaskbar);
                Assert.True(app.Get(f => App.Field<NotifyIcon>(f, "notifyIcon1").Visible));
            }
        }

        [Fact]
        public void LanguageButtonsSwitchTheCaptions()
        {
            using (App app = App.Start())
            {
                app.Check("DERadioButton");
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
            foreach (string name in new[] { "Etiketten", "Versand", "" })
            {
                app.Check("ApplistEditCheckBox");
                app.Do(f => App.Find<ComboBox>(f, "AppListEditComboBox").Text = name);
                app.Click("AppListAddButton");
            }
            string listFile = app.SettingsFile("AppList.txt");
            Assert.Equal(new[] { "Etiketten", "Versand" }, File.ReadAllLines(listFile));
            app.Dispose();

            app = App.Start(app.Folder);
            app.Tab("MarginTabPage");
            app.Tab("ListTabPage");
            Assert.Equal(new[] { "Alignment/Druckkopfausrichtung", "Laserjet", "Etiketten", "Versand" }, app.Items("AppListComboBox"));
            app.Check("ApplistEditCheckBox");
            app.Select("AppListEditComboBox", "Versand");
            app.Click("AppListDeleteButton");
            Assert.Equal(new[] { "Etiketten" }, File.ReadAllLines(listFile));
            Assert.Equal(new[] { "Etiketten" }, app.Items("AppListSaveComboBox"));
            app.Dispose();
        }

        [Fact]
        public void AboutAndContactShowTheirTextsAndTheLinkOpensTheBrowser()
        {
            string links = Environment.GetEnvironmentVariable("IDP_OPENED_LINKS");
            File.Delete(links);
            using (App app = App.Start())
            {
                Assert.StartsWith("Version:", app.Text("VersionLabel"));
                Assert.Equal("ZENDANEX AG - Copyright 2026. All rights reserved.", app.Text("CopyrightLabel"));
                Assert.Contains("Musterstadt", app.Text("KDAddressLabel"));
                app.Do(f =>
                {
                    LinkLabel link = App.Find<LinkLabel>(f, "WebLinkLabel");
                    link.GetType().GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                });
                App.Wait(() => File.Exists(links) ? "" : null);
                Assert.Equal("http://www.zendanex.example", File.ReadAllText(links).Trim());
            }
        }
    }
}
