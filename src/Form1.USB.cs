using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace IDP1000
{
    public partial class Form1 : Form
    {
        // The USB printer class driver: one lpN entry per connected printer, its device ID,
        // and the device file that takes commands and gives replies
        private const string USBPrinterClassPath = "/sys/class/usbmisc/";
        private const string USBDeviceIDFile = "/device/ieee1284_id";
        private const string USBDevicePath = "/dev/usb/";
        private const int USBTimeoutMilliSec = 2000;

        /// <summary>
        /// Lists the USB printer ports and selects the user's printer ("Default" and an unknown
        /// one select the first), and saves it while USB is the checked port.
        /// </summary>
        public void EnumerateMultiUSBPorts(bool SelectUserPrinter)
        {
            USBPnPDetected = 0;
            USBPrinterListComboBox.Items.Clear();
            USBDeviceNameStr = "";

            if (Directory.Exists(USBPrinterClassPath))
            {
                string[] ports = Directory.GetFileSystemEntries(USBPrinterClassPath, "lp*");
                Array.Sort(ports);
                foreach (string port in ports)
                    USBPrinterListComboBox.Items.Add(Path.GetFileName(port));
            }

            UsbSelectFromListLabel.Visible = (USBPrinterListComboBox.Items.Count > 0);

            if (SelectUserPrinter && (USBPrinterListComboBox.Items.Count > 0))
            {
                int index = Math.Max(USBPrinterListComboBox.Items.IndexOf(UserSelectedUSBPrinterStr), 0);
                // set before the selection, so that the change handler sees no user change
                UserSelectedUSBPrinterStr = USBPrinterListComboBox.Items[index].ToString();
                USBDeviceNameStr = UserSelectedUSBPrinterStr;
                USBPrinterListComboBox.SelectedIndex = index;
                // while USB is the checked port, the listed printer is the port the user takes
                if (USBRadioButton.Checked == true)
                    App_SavePortSettingsToDisc(UserSelectedUSBPrinterStr);
            }
        }

        /// <summary>
        /// The user picked another USB printer: use it, save it and read its name.
        /// </summary>
        public void USB_PrinterSelectionChanged()
        {
            UserSelectedUSBPrinterStr = USBPrinterListComboBox.Text;
            USBDeviceNameStr = UserSelectedUSBPrinterStr;

            App_SavePortSettingsToDisc(UserSelectedUSBPrinterStr);
            Printer_GetPrinterName(true);
        }

        /// <summary>
        /// Tells whether the chosen USB printer port is still there.
        /// </summary>
        public bool RefreshUSBPort()
        {
            if (USBPnPDetected != 0)
                EnumerateMultiUSBPorts(true);

            return !string.IsNullOrEmpty(USBDeviceNameStr)
                && File.Exists(USBPrinterClassPath + USBDeviceNameStr + USBDeviceIDFile)
                && File.Exists(USBDevicePath + USBDeviceNameStr);
        }

        /// <summary>
        /// Reads the device ID of the chosen USB printer. Returns 0 on success; otherwise -1 and
        /// an empty DevIDBufferStr.
        /// </summary>
        public int USB_GetDeviceID(ref string DevIDBufferStr)
        {
            try
            {
                DevIDBufferStr = File.ReadAllText(USBPrinterClassPath + USBDeviceNameStr + USBDeviceIDFile).Trim();
                return 0;
            }
            catch (Exception)
            {
                DevIDBufferStr = "";
                return -1;
            }
        }

        public unsafe bool USB_WriteCommandBytes(sbyte* CmdStr)
        {
            try
            {
                byte[] command = Printer_CommandToSend(CmdStr);

                using (FileStream port = new FileStream(USBDevicePath + USBDeviceNameStr, FileMode.Open, FileAccess.Write))
                {
                    port.Write(command, 0, command.Length);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the printer's reply line, at most BufferSize bytes. Returns the count of bytes
        /// read, 0 when nothing came in time.
        /// </summary>
        public unsafe int USB_ReadBytes(byte* RespBuffer, uint BufferSize)
        {
            byte[] received = new byte[BufferSize];
            int count = 0;

            try
            {
                using (FileStream port = new FileStream(USBDevicePath + USBDeviceNameStr, FileMode.Open, FileAccess.Read))
                {
                    while ((count < BufferSize) && ((count == 0) || (received[count - 1] != '\n')))
                    {
                        IAsyncResult reading = port.BeginRead(received, count, (int)BufferSize - count, null, null);
                        if (!reading.AsyncWaitHandle.WaitOne(USBTimeoutMilliSec))
                            break;
                        int part = port.EndRead(reading);
                        if (part == 0)
                            break;
                        count += part;
                    }
                }
            }
            catch (Exception)
            {
            }

            Marshal.Copy(received, 0, (IntPtr)RespBuffer, count);
            return count;
        }
    }
}
