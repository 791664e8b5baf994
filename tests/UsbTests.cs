/*
 * Checks the USB connection path: listing the port, connecting by picking it, and losing and
 * regaining the port. It also checks that the chosen port is remembered in PortSettings.txt and
 * that margins read over USB match those read over the network. The tests change what Printer
 * reports, with usb=0, usb=1 and similar commands, and watch the labels follow.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace IDP1000.Tests
{
    public class UsbTests
    {
        [Fact]
        public void EnumerateListsThePortAndPickingItConnects()
        {
            Printer.Send("reset");
            Printer.Send("c=01000049");
            using (App app = App.Start())
            {
                app.Click("UsbEnumerateButton");
                // lp0 is the only port listed, and selecting it is enough to connect.
                Assert.Equal(new[] { "lp0" }, app.Items("USBPrinterListComboBox"));
                app.Select("USBPrinterListComboBox", "lp0");
                NetworkTests.WaitConnected(app);
                app.Tab("StatusTabPage");
                // The expected label text includes the leading space.
                app.Until(f => App.Find<Label>(f, "CInkLevelLabel").Text == " 73%");
            }
        }

        [Fact]
        public void APortThatGoesAwayIsReportedAndPollingRecovers()
        {
            Printer.Send("reset");
            Printer.Send("usb=0");
            using (App app = App.Start())
            {
                // With the port absent at start, the list is empty and the name label reads
                // printer not found.
                Assert.Empty(app.Items("USBPrinterListComboBox"));
                app.Until(f => App.Find<Label>(f, "PrinterNameLabel").Text == "printer not found");

                Printer.Send("usb=1");
                app.Click("UsbEnumerateButton");
                NetworkTests.WaitConnected(app);
                Printer.Send("usb=0");
                // Losing the port while connected also disables the Service tab. The WaitConnected
                // call that follows shows the program reconnects without another Enumerate click.
                app.Until(f => App.Find<Label>(f, "PrinterNameLabel").Text == "printer not found" && !App.Find<TabPage>(f, "ServiceTabPage").Enabled);
                Printer.Send("usb=1");
                NetworkTests.WaitConnected(app);
            }
        }

        [Fact]
        public void TheChosenUsbPrinterIsSelectedAgainAtTheNextStart()
        {
            Printer.Send("reset");
            // a network printer was chosen before
            string folder = App.NewFolder();
            // The first line holds the port type and the second line holds the printer address.
            File.WriteAllLines(Path.Combine(folder, "IDP1000Ref", "PortSettings.txt"), new[] { "ETH", "idp-printer" });
            App app = App.Start(folder);
            NetworkTests.WaitConnected(app);
            app.Check("USBRadioButton");
            Assert.Equal("lp0", app.Text("USBPrinterListComboBox"));
            // Switching to USB picks lp0 and rewrites both lines of the file at once.
            Assert.Equal(new[] { "USB", "lp0" }, File.ReadAllLines(app.SettingsFile("PortSettings.txt")));
            app.Dispose();

            app = App.Start(app.Folder);
            NetworkTests.WaitConnected(app);
            Assert.True(app.Get(f => App.Find<RadioButton>(f, "USBRadioButton").Checked));
            Assert.Equal("lp0", app.Text("USBPrinterListComboBox"));
            app.Dispose();
        }

        [Fact]
        public void MarginsReadOverUsbAsOverTheNetwork()
        {
            Printer.Send("reset");
            using (App app = App.Start())
            {
                NetworkTests.WaitConnected(app);
                app.Tab("MarginTabPage");
                app.Click("MarginReadButton");
                // NextButton becomes visible once the margin values have been read.
                app.Until(f => App.Find<Button>(f, "NextButton").Visible);
                Assert.Equal(new[] { "1.5", "-0.8" }, new[] { app.Text("LeftMarginValLabel"), app.Text("TopMarginValLabel") });

                app.Tab("PrinterSelectTabPage");
                NetworkTests.ConnectManually(app, "192.0.2.2");
                NetworkTests.WaitConnected(app);
                app.Tab("MarginTabPage");
                app.Check("AppRadioButton");
                // Checking App and then Printer again selects the printer as the margin source
                // afresh on the new connection.
                app.Check("PrinterRadioButton");
                app.Click("MarginReadButton");
                app.Until(f => App.Find<Button>(f, "NextButton").Visible);
                // The network printer must report the same two margins as the USB one.
                Assert.Equal(new[] { "1.5", "-0.8" }, new[] { app.Text("LeftMarginValLabel"), app.Text("TopMarginValLabel") });
            }
        }
    }
}
