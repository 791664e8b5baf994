/*
 * End-to-end tests of the printer ID page and the margin pages. The App helper drives the running
 * form, and Printer.Send drives the printer: "KEY=value" sets a printer value and a bare "KEY"
 * returns it. Every test resets the printer and waits for the connection before it opens a tab.
 * Margins show as millimetres with one decimal and are stored as tenths, both on the printer and
 * in the settings file.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace IDP1000.Tests
{
    public class MarginTests
    {
        /// <summary>
        /// Clicks Read, then makes a Get that reads nothing, so callers look at the labels only
        /// after the form has handled one more call.
        /// </summary>
        private static void Read(App app)
        {
            app.Click("MarginReadButton");
            app.Get(f => true);
        }

        private static decimal Value(App app, string name)
        {
            return app.Get(f => App.Find<NumericUpDown>(f, name).Value);
        }

        private static void SetValue(App app, string name, decimal value)
        {
            app.Do(f => App.Find<NumericUpDown>(f, name).Value = value);
        }

        [Fact]
        public void PrinterIDShowsFirmwareFlowSvnSkuAndAddresses()
        {
            Printer.Send("reset");
            using (App app = App.Start())
            {
                NetworkTests.WaitConnected(app);
                app.Tab("PrinterIDTabPage");
                app.Click("PrinterIDRefreshButton");
                // Until polls for this exact text. Emptying SVNREV later drops the bracketed svn
                // part.
                app.Until(f => App.Find<Label>(f, "FmwLabel").Text == "1.4.2 (7) [ svn: 1234 ]  L-SKU");
                Assert.Equal(new[] { "ZENDANEX", "IDP1002", "ZX2026001", "00:00:5E:00:53:01", "IP: 192.0.2.2", "Subnet: 255.255.255.0" },
                    new[] { app.Text("MfgLabel"), app.Text("ModelNameLabel"), app.Text("SerialLabel"), app.Text("MacAddrLabel"), app.Text("PrinterIPLabel"), app.Text("PrinterSUBLabel") });

                // with the rear sheet feeder and no svn revision
                Printer.Send("errors=00200000");
                Printer.Send("SVNREV=");
                app.Click("PrinterIDRefreshButton");
                app.Until(f => App.Find<Label>(f, "FmwLabel").Text == "1.4.2 (7) SF-SKU");
            }
        }

        [Fact]
        public void MarginsAreReadFromAndWrittenToThePrinter()
        {
            Printer.Send("reset");
            using (App app = App.Start())
            {
                NetworkTests.WaitConnected(app);
                app.Tab("MarginTabPage");
                Read(app);
                // The printer's starting margins show as one-decimal values, and NextButton
                // carries them into the up-downs on SetTabPage.
                Assert.Equal(new[] { "1.5", "-0.8" }, new[] { app.Text("LeftMarginValLabel"), app.Text("TopMarginValLabel") });
                app.Click("NextButton");
                Assert.Equal("SetTabPage", app.Get(f => App.Find<TabControl>(f, "MarginTabControl").SelectedTab.Name));
                Assert.Equal(new[] { 1.5m, -0.8m }, new[] { Value(app, "LeftMarginUpDown"), Value(app, "TopMarginUpDown") });
                // the preview: right and up arrows, the page moved by the whole millimetres
                Assert.True(app.Get(f => App.Find<PictureBox>(f, "RightPicBox").Visible && App.Find<PictureBox>(f, "UpPicBox").Visible && !App.Find<PictureBox>(f, "DownPicBox").Visible));
                Assert.Equal(new System.Drawing.Point(26, 25), app.Get(f => App.Find<Label>(f, "MarginPageLabel").Location));

                // A negative left margin switches the preview to the left arrow and a positive top
                // margin to the down arrow, the reverse of the starting values.
                SetValue(app, "LeftMarginUpDown", -2.3m);
                SetValue(app, "TopMarginUpDown", 1.2m);
                Assert.True(app.Get(f => App.Find<PictureBox>(f, "LeftPicBox").Visible && App.Find<PictureBox>(f, "DownPicBox").Visible));
                app.Click("MarginWriteButton");
                // App.Wait repeats the lambda until it returns non-null, so the empty string means
                // done. MarginWriteButton sends both values as tenths: -2.3 becomes -23 and 1.2
                // becomes 12.
                App.Wait(() => Printer.Send("TOPMARGIN") == "12" ? "" : null);
                Assert.Equal("-23", Printer.Send("LEFTMARGIN"));

                SetValue(app, "LeftMarginUpDown", 3m);
                SetValue(app, "TopMarginUpDown", 0m);
                // LeftMarginButton writes only the left margin. TOPMARGIN stays 12 even though its
                // up-down now holds 0, until TopMarginButton sends that 0.
                app.Click("LeftMarginButton");
                App.Wait(() => Printer.Send("LEFTMARGIN") == "30" ? "" : null);
                Assert.Equal("12", Printer.Send("TOPMARGIN"));
                app.Click("TopMarginButton");
                App.Wait(() => Printer.Send("TOPMARGIN") == "0" ? "" : null);

                app.Click("BackButton");
                Read(app);
                Assert.Equal(new[] { "3.0", "0.0" }, new[] { app.Text("LeftMarginValLabel"), app.Text("TopMarginValLabel") });
            }
        }

        [Fact]
        public void ApplicationMarginsAreSavedPerPrinterAndLoadedBack()
        {
            Printer.Send("reset");
            string folder = App.NewFolder();
            // AppList.txt names the applications on offer. The per-printer file is named from the
            // printer's model name and serial and holds one "name:left,top" line per application.
            File.WriteAllLines(Path.Combine(folder, "IDP1000Ref", "AppList.txt"), new[] { "Etiketten", "Versand" });
            // an application whose name starts with the other's
            File.WriteAllLines(Path.Combine(folder, "IDP1000Ref", "ZENDANEXIDP1002_ZX2026001.txt"), new[] { "Etiketten A4:30,10" });
            using (App app = App.Start(folder))
            {
                NetworkTests.WaitConnected(app);
                app.Tab("MarginTabPage");
                app.Tab("ListTabPage");
                app.Select("AppListSaveComboBox", "Etiketten");
                SetValue(app, "LeftMarginUpDown", 2.4m);
                SetValue(app, "TopMarginUpDown", 1.2m);
                app.Click("AppListSaveButton");
                // Saving appends a new line, with 2.4 and 1.2 stored as 24 and 12, instead of
                // overwriting the entry whose name only begins the same way.
                Assert.Equal(new[] { "Etiketten A4:30,10", "Etiketten:24,12" }, File.ReadAllLines(app.SettingsFile("ZENDANEXIDP1002_ZX2026001.txt")));

                SetValue(app, "LeftMarginUpDown", 0m);
                app.Tab("ReadTabPage");
                app.Check("AppRadioButton");
                app.Select("AppListComboBox", "Etiketten");
                Read(app);
                Assert.Equal(new[] { "2.4", "1.2" }, new[] { app.Text("LeftMarginValLabel"), app.Text("TopMarginValLabel") });
                Assert.Equal(2.4m, Value(app, "LeftMarginUpDown"));
                Assert.True(app.Get(f => App.Find<Button>(f, "NextButton").Visible));

                // An application that neither file lists can still be selected, and it still reads
                // back margins.
                app.Select("AppListComboBox", "Laserjet");
                Read(app);
                Assert.Equal(new[] { "4.2", "4.9" }, new[] { app.Text("LeftMarginValLabel"), app.Text("TopMarginValLabel") });

                app.Select("AppListComboBox", "Versand");
                // An application without a saved line answers with a message dialog, so Read is
                // clicked directly and the dialog is read.
                app.Click("MarginReadButton");
                Assert.Equal("No margin entry for this application.", app.Answer());

                // deleting the application deletes its margins alone
                app.Tab("ListTabPage");
                app.Check("ApplistEditCheckBox");
                app.Select("AppListEditComboBox", "Etiketten");
                app.Click("AppListDeleteButton");
                Assert.Equal(new[] { "Etiketten A4:30,10" }, File.ReadAllLines(app.SettingsFile("ZENDANEXIDP1002_ZX2026001.txt")));
            }
        }

        [Fact]
        public void ReadingKeepsTheValuesWhenThePrinterDoesNotAnswerAndWidensTheLimitsForAnOldFlow()
        {
            Printer.Send("reset");
            using (App app = App.Start())
            {
                NetworkTests.WaitConnected(app);
                app.Tab("MarginTabPage");
                // a printer that does not answer
                Printer.Send("LEFTMARGIN=");
                Read(app);
                // With no reply the placeholders stay and NextButton stays hidden, so a failed
                // read can't be carried on to the set page.
                Assert.Equal(new[] { "x.x", "y.y" }, new[] { app.Text("LeftMarginValLabel"), app.Text("TopMarginValLabel") });
                Assert.False(app.Get(f => App.Find<Button>(f, "NextButton").Visible));

                // a margin outside the up-downs' range
                Printer.Send("LEFTMARGIN=150");
                // 150 tenths is 15.0, above the up-down maximum of 10. The dialog shows the range
                // error, whose text contains Value, and NextButton stays hidden.
                app.Click("MarginReadButton");
                Assert.Contains("Value", app.Answer());
                Assert.False(app.Get(f => App.Find<Button>(f, "NextButton").Visible));
                Assert.Equal(10m, app.Get(f => App.Find<NumericUpDown>(f, "LeftMarginUpDown").Maximum));

                // an older flow takes the wider limits
                Printer.Send("LEFTMARGIN=15");
                // With FLOWREV at 3 the read raises the limits to 25 and -25.
                Printer.Send("FLOWREV=3");
                Read(app);
                Assert.Equal(new[] { 25m, -25m }, app.Get(f => new[] { App.Find<NumericUpDown>(f, "LeftMarginUpDown").Maximum, App.Find<NumericUpDown>(f, "TopMarginUpDown").Minimum }));
            }
        }
    }
}
