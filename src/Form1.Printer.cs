using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace IDP1000
{
    public partial class Form1 : Form
    {
        // Printer command lines: "@PJL INQUIRE <NAME>" answers the value as one text line,
        // "@PJL SET <NAME>=<VALUE>" and "@PJL EXECUTE <ACTION>" answer nothing
        private const string PJL_INQUIRE = "@PJL INQUIRE ";
        private const string PJL_SET = "@PJL SET ";
        private const string PJL_EXECUTE = "@PJL EXECUTE ";
        private const string PJL_FIRMWARE = "FIRMWARE";
        private const string PJL_FLOWREV = "FLOWREV";
        private const string PJL_SVNREV = "SVNREV";
        private const string PJL_MACADDRESS = "MACADDRESS";
        private const string PJL_IPADDRESS = "IPADDRESS";
        private const string PJL_SUBNETMASK = "SUBNETMASK";
        // margins in whole tenths, as in the margin file
        private const string PJL_LEFTMARGIN = "LEFTMARGIN";
        private const string PJL_TOPMARGIN = "TOPMARGIN";
        private const string PJL_PPS = "PPS";
        private const string PJL_SKEWTOLERANCE = "SKEWTOLERANCE";
        private const string PJL_PRELOAD = "PRELOAD";
        private const string PJL_SLOWEDGE = "SLOWEDGE";
        private const string PJL_PREHEATSPIT = "PREHEATSPIT";
        private const string PJL_SERVICEINTERVAL = "SERVICEINTERVAL";
        private const string PJL_PAGECOUNT = "PAGECOUNT";
        // actions, by the number of App_ExecuteServiceCommands (7, the page count, is an inquiry)
        private static readonly string[] PJL_ServiceActions = new string[]
        {
            null, "APA", "SHELAC", "PHSERVICE", "NOZZLEPATTERN", "NWCONFIG", "STRONGCLEAN", null, "SPITONPAPER", "NOZZLEHEALTH"
        };
        // actions, by the number of App_SkewPinchMove
        private static readonly string[] PJL_SkewPinchActions = new string[]
        {
            null, "SKEWLIFT", "PINCHLIFT", "PINCHSKEWRESET", "STALLRECOVER"
        };

        private const string SettingOff = "0";
        private const string SettingOn = "1";
        private const int PrinterReplySize = 128;
        private const int MarginTenths = 10;
        // printers of an older flow take the wider margin limits
        private const int NewMarginFlowRev = 5;
        private const int PrinterStateIdle = 0;
        private const int PrinterStateBusy = 4;
        private const uint ActionStartTimeout = 3000;
        private const uint ActionTimeout = 120000;

        // The command line, zero-terminated
        private static byte[] Printer_CommandBytes(string Command)
        {
            return Encoding.ASCII.GetBytes(Command + "\r\n\0");
        }

        // The bytes of a zero-terminated command, without the zero, for the port
        private static unsafe byte[] Printer_CommandToSend(sbyte* CmdStr)
        {
            byte[] command = new byte[new string(CmdStr).Length];
            Marshal.Copy((IntPtr)CmdStr, command, 0, command.Length);
            return command;
        }

        /// <summary>
        /// Asks the printer for a value; "" when it does not answer.
        /// </summary>
        public unsafe string Printer_Inquire(string Name)
        {
            string RespString = "";

            fixed (byte* CmdStr = Printer_CommandBytes(PJL_INQUIRE + Name))
            {
                Printer_GetResponse(ref RespString, PrinterReplySize, (sbyte*)CmdStr);
            }
            return RespString.Trim();
        }

        public unsafe bool Printer_Set(string Name, string Value)
        {
            fixed (byte* CmdStr = Printer_CommandBytes(PJL_SET + Name + "=" + Value))
            {
                return Printer_SendCommand((sbyte*)CmdStr);
            }
        }

        /// <summary>
        /// Sends an action, then waits while the printer is busy with it.
        /// </summary>
        public unsafe bool Printer_Execute(string Action)
        {
            bool sent;

            fixed (byte* CmdStr = Printer_CommandBytes(PJL_EXECUTE + Action))
            {
                sent = Printer_SendCommand((sbyte*)CmdStr);
            }

            if (sent)
            {
                int state = Printer_WaitForStateChange(PrinterStateIdle, PrinterStateBusy, ActionStartTimeout);
                Printer_WaitForStateChange(state, PrinterStateIdle, ActionTimeout);
            }
            return sent;
        }

        public bool Printer_GetFirmwareVersion()
        {
            FirmwareVersionStr = Printer_Inquire(PJL_FIRMWARE);
            return !string.IsNullOrEmpty(FirmwareVersionStr);
        }

        public bool Printer_GetPrinterFlowRev()
        {
            int flowRev;

            FlowVersionStr = Printer_Inquire(PJL_FLOWREV);
            Oldmargin = int.TryParse(FlowVersionStr, out flowRev) && (flowRev < NewMarginFlowRev);
            return !string.IsNullOrEmpty(FlowVersionStr);
        }

        // -1 when the printer has no svn revision
        public int Printer_GetPrinterSvnRev()
        {
            int svnRev;

            if (int.TryParse(Printer_Inquire(PJL_SVNREV), out svnRev))
                return svnRev;
            return -1;
        }

        public bool Printer_GetMACAddress()
        {
            MacAddrLabel.Text = Printer_Inquire(PJL_MACADDRESS);
            return !string.IsNullOrEmpty(MacAddrLabel.Text);
        }

        public bool Printer_GetIPAddress()
        {
            string ipAddress = Printer_Inquire(PJL_IPADDRESS);

            PrinterIPLabel.Text = "IP: " + ipAddress;
            PrinterSUBLabel.Text = "Subnet: " + Printer_Inquire(PJL_SUBNETMASK);
            return !string.IsNullOrEmpty(ipAddress);
        }

        /// <summary>
        /// Reads the printer's margins into the labels and the up-downs.
        /// </summary>
        public bool App_GetMarginsFromPrinter()
        {
            string leftMargin = Printer_Inquire(PJL_LEFTMARGIN);
            string topMargin = Printer_Inquire(PJL_TOPMARGIN);

            if (string.IsNullOrEmpty(leftMargin) || string.IsNullOrEmpty(topMargin))
                return false;

            try
            {
                decimal left = int.Parse(leftMargin) / (decimal)MarginTenths;
                decimal top = int.Parse(topMargin) / (decimal)MarginTenths;

                // a value outside the up-down's range throws and is reported below
                LeftMarginUpDown.Value = left;
                TopMarginUpDown.Value = top;
                LeftMarginValLabel.Text = left.ToString("F1");
                TopMarginValLabel.Text = top.ToString("F1");
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, LangRes[Module1.SelectedLanguage].GetString("ExceptionError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Writes the up-downs' margins: 1 left, 2 top, 3 both.
        /// </summary>
        public bool App_SetMarginsToPrinter(int MarginSelection)
        {
            bool success = (MarginSelection >= 1) && (MarginSelection <= 3);

            if (success && (MarginSelection != 2))
                success = Printer_Set(PJL_LEFTMARGIN, ((int)(LeftMarginUpDown.Value * MarginTenths)).ToString());
            if (success && (MarginSelection != 1))
                success = Printer_Set(PJL_TOPMARGIN, ((int)(TopMarginUpDown.Value * MarginTenths)).ToString());
            return success;
        }
    }
}
