using System;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Net.Configuration;


namespace IDP1000
{
    public partial class Form1 : Form
    {
     /* Functions  */

      /* Called from Main Code */
        unsafe public bool Printer_SendCommand(sbyte* CmdStr)
        {
            bool ret = false;

            // A command goes out only after three steps succeed: the port is refreshed, a
            // supported printer is detected, and the machine state is read. The state read comes
            // last because it opens the connection for both USB and Ethernet. If any check fails,
            // false is returned and nothing is sent.
            if ((App_RefreshPrinterPort() == true) && (Printer_DetectSupportedPrinter() == true))
            {
                // get M/S to establish connection to printer (for eth/usb)
                Printer_GetPrinterMS(true);

                // Only machine state 0 lets the command through. Any other state returns false.
                if ((Printer_MachineState == PrinterStateIdle))
                {
                    // If neither port radio button is checked, nothing is sent and false is
                    // returned.
                    if (USBRadioButton.Checked == true)         ret = USB_WriteCommandBytes(CmdStr);                    
                    else if (EthRadioButton.Checked == true)    ret = Socket_TCPSendData(CmdStr);                   
                }
            }
            return ret;
        }

        unsafe public bool Printer_GetResponse(ref string RespString, int ExpectedSize, sbyte* RespCmdStr)
        {
            byte*   tmpRespBuffer; 
            int     RetSize = 0;
            bool    bRes = false;

            // RespString is emptied up front, so any path that reads nothing leaves the caller
            // with an empty string.
            RespString = "";

            // The size is ExpectedSize + 4, so the zero written at tmpRespBuffer[RetSize] stays in
            // range when a read returns all ExpectedSize bytes.
            tmpRespBuffer =(byte*)Marshal.AllocHGlobal(ExpectedSize + 4);

            if ((App_RefreshPrinterPort() == true) && (Printer_DetectSupportedPrinter() == true))
            {
                if (USBRadioButton.Checked == true)
                {
                    // Over USB with no command given, only a read is made, so the request must
                    // already have been sent. Over Ethernet, RespCmdStr is passed to the socket
                    // call whether it is null or not.
                    if (RespCmdStr != null)
                    {
                        if (Printer_SendCommand(RespCmdStr) == true)
                            RetSize = USB_ReadBytes(tmpRespBuffer, (uint)(ExpectedSize));
                    }
                    else RetSize = USB_ReadBytes(tmpRespBuffer, (uint)(ExpectedSize));
                }
                else if (EthRadioButton.Checked == true)
                {
                    RetSize = Socket_TCPGetPrinterResponse(tmpRespBuffer, (uint)(ExpectedSize), RespCmdStr);                   
                }

                if (RetSize > 0)
                {
                    // The zero ends the data for the sbyte* string constructor, which stops at the
                    // first zero byte. A zero inside the response cuts the string short at that
                    // point. Bytes are decoded with the system's default ANSI code page.
                    tmpRespBuffer[RetSize] = 0;
                    RespString = new string ((sbyte*)tmpRespBuffer);

                    bRes = true;
                }
                else bRes = false;
            }

            // The buffer is freed on every path, including when the port check
            // fails.
            if (tmpRespBuffer != null) Marshal.FreeHGlobal((IntPtr)tmpRespBuffer);

            return (bRes);
        }
    /* Function */
        public int Printer_WaitForStateChange( int CurrentState, int ExpectedState, uint TimeoutMilliSec)
        {
            int ret;

            ret = Printer_GetPrinterMS(true);

            // Polling starts only if the first reading still equals CurrentState. If the printer
            // is already in ExpectedState or in any other state, that reading is returned at once.
            if ((ret != ExpectedState) && (ret == CurrentState))
            {
                uint ticks_start, ticks_end;
                // GetTickCount is kept in a uint, so ticks_end - ticks_start stays correct when
                // the counter wraps. A start of 4294967000 and an end of 200 give 496 ms elapsed.
                ticks_start = Module1.GetTickCount();

                // Each pass reads the state, lets queued UI messages run, then sleeps 100 ms. The
                // loop stops on ExpectedState or once the timeout has passed, so it can overrun by
                // one pass. A change to some third state does not end the wait early.
                do
                {
                    ret = Printer_GetPrinterMS(true);

                    // DoEvents can run other handlers during the wait, such as timer ticks and
                    // button clicks, so they may run while this method is still polling.
                    Application.DoEvents();

                    Module1.Sleep(100);

                    ticks_end = Module1.GetTickCount();
                }
                while ((ticks_end - ticks_start <= TimeoutMilliSec) && (ret != ExpectedState));
            }
            // Returns the last state read. Callers must compare it to ExpectedState to tell
            // success from timeout.
            return (ret);
        } 
    /* Function */
        unsafe public int valid_digit(sbyte* ip_str)
        {
            // Returns 1 only when every byte before the terminating zero is a digit 0 to 9. An
            // empty string also returns 1. The input must be zero-terminated.
            while (*ip_str != 0)
            {
                if ((*ip_str < '0') || (*ip_str > '9'))  
                    return 0;

                ip_str++;
            }  
            return 1;
        }
    /* Function */
        public void MainTabControl_DrawItem(System.Object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            Brush TextBrush;
            Graphics g = e.Graphics;
            TabPage TabPg = MainTabControl.TabPages[e.Index];
            Rectangle TabBounds = MainTabControl.GetTabRect(e.Index);
            
            if (!Connected)
            {
                // While not connected, tabs 1, 3, 4, 7 and 8 are drawn in fixed grey whether or
                // not they are selected. All other tabs use the colour scheme when selected.
                if ((e.Index != 1) && (e.Index != 3) && (e.Index != 4) && (e.Index != 7) && (e.Index != 8))
                {
                    if ((e.State & DrawItemState.Selected) != 0) 
                    {
                        // ColorScheme and ColorScheme2 are parsed as hexadecimal. A value that is
                        // not valid hex throws FormatException during painting.
                        TextBrush = new SolidBrush (Color.FromArgb(Convert.ToInt32(ColorScheme, 16)));
                        SolidBrush BackBrush= new SolidBrush (Color.FromArgb(Convert.ToInt32(ColorScheme2, 16)));
                        g.FillRectangle(BackBrush, e.Bounds);
                        BackBrush.Dispose();
                    }        
                    else
                    {
                        TextBrush = new SolidBrush (e.ForeColor);
                        e.DrawBackground();
                    }
                }
                else    
                {
                    TextBrush = new SolidBrush (Color.FromArgb(Convert.ToInt32("FF848383", 16)));
                    SolidBrush BackBrush= new SolidBrush (Color.FromArgb(Convert.ToInt32("bcbcbc", 16)));
                    g.FillRectangle(BackBrush, e.Bounds);
                    BackBrush.Dispose();
                }
            }
            else
            {
                if ((e.State & DrawItemState.Selected) != 0) 
                {
                    TextBrush = new SolidBrush (Color.FromArgb(Convert.ToInt32(ColorScheme, 16)));
                    SolidBrush BackBrush= new SolidBrush (Color.FromArgb(Convert.ToInt32(ColorScheme2, 16)));
                    g.FillRectangle(BackBrush, e.Bounds);
                    BackBrush.Dispose();
                }        
                else
                {
                    TextBrush = new SolidBrush (e.ForeColor);
                    e.DrawBackground();
                }
            }        
            // Captions use a 14-pixel bold Arial, centred both ways in the tab rectangle,
            // regardless of the form's font.
            Font TabFont = new Font("Arial", 14, FontStyle.Bold, GraphicsUnit.Pixel);
            
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            
            g.DrawString(TabPg.Text, TabFont, TextBrush, TabBounds, sf);
            TextBrush.Dispose();
            TabFont.Dispose();
            sf.Dispose();
        }
    /* Function WndProc */
        protected override void WndProc(ref Message m)
        {
            // 0x0219 is WM_DEVICECHANGE and wParam 7 is DBT_DEVNODES_CHANGED, raised when a device
            // is attached or removed. The flag only goes from 0 to 1 here, so repeated
            // notifications before it is cleared count as one.
            if ((m.Msg == 0x0219) && ((int) m.WParam == 7) && (USBPnPDetected == 0))
            {
                    USBPnPDetected = 1; 
            }
            // Always forwarded, so the form keeps its normal message handling.
            base.WndProc(ref m);
        }        
     /* Automatic Proc,  not called by main Code */
        private void DevIDPollTimer_Tick(System.Object sender, System.EventArgs e)
        {
            App_DevIDPollEventHandler();
        }
        
        private void MSBlinkTimer_Tick(System.Object sender, System.EventArgs e)
        {
            App_MSBlinking();
        }
    /* Function */
        private void Form1_Load(object sender, System.EventArgs e)
        {
            // mStartMinimized must be set through startMinimized before the form loads. The form
            // then starts hidden, with no taskbar entry and only the tray icon showing.
            if (mStartMinimized == true)
            {    
                // (not under Mono: there a change of ShowInTaskbar makes a new window and raises
                // Load again, and the window is shown after Load whatever is set here; Form1_Shown
                // minimizes it, Form1_SizeChanged hides it, and the window manager may list it)
                if (Environment.OSVersion.Platform != PlatformID.Unix)
                {
                    this.ShowInTaskbar = false;
                    WindowState = FormWindowState.Minimized;        
                }
                this.Hide();
                notifyIcon1.Visible = true;
            }

            // All four connection pictures sit at the same point and overlap. Their visibility
            // decides which one is seen.
            USBConnectedPic.Location = new System.Drawing.Point(702, 9);
            USBDisconnectedPic.Location = new System.Drawing.Point(702, 9);
            TCPConnectedPic.Location = new System.Drawing.Point(702, 9);
            TCPDisconnectedPic.Location = new System.Drawing.Point(702, 9);
            PrinterMSLabel.Text = "";
            PrinterNameLabel.Text = "";
            SerialNumberLabel.Text = "";
            
            // Create the settings directory (if not already present)
            // and remember its path
            App_CreateSettingsDirectory();
            // Disable device ID polling, no a valid port is selected
            DevIDPollTimer.Enabled = false;

            // Set the UI language (English or German)
            App_LanguageChange();

            // Settings for USB and NW
            ExpectedDeviceNameStr       = "ZENDANEXIDP1000";
            UserSelectedUSBPrinterStr   = "Default";
            SNMPAgentIPAddressStr       = "";

            // Read the port settings from disc (if file is present)
            App_LoadPortSettingsFromDisc();

            // Read the file containing the applications to drop-down application list
            // (And add the "<off>" item as first entry)
            App_LoadAppListFromFile();

            // Load printer.lst
            string printerList = settingsPath + "printer.lst";
            // printer.lst is optional. Each line is split at its first space, so "hostA Packing
            // line" gives "hostA" and "Packing line". Lines with no space, or starting with a
            // space, are skipped.
            if (System.IO.File.Exists(printerList))
            {
                // read file
                string[] allLines = System.IO.File.ReadAllLines(printerList);
                for (int i = 0; i < allLines.Length ; i++)
                {
                    string lineStr = allLines[i];
                    int space = lineStr.IndexOf(" ");
                    if (space > 0)
                    {
                        PreConfiguredPrinterList.Add(new IpPrinter(lineStr.Substring(0, space), lineStr.Substring(space+1)));
                    }
                }
            }

            // The drop-down is hidden when no usable line was found.
            if (PreConfiguredPrinterList.Count == 0)
            {
                PreConfiguredPrintersDropDown.Visible = false;
            }

            foreach(IpPrinter ipPrinter in PreConfiguredPrinterList)
            {            
                PreConfiguredPrintersDropDown.Items.Add(ipPrinter);
            }

            // Get available printers via USB
            if (USBRadioButton.Checked == true)                 
            {
                EnumerateMultiUSBPorts (true);

                Printer_GetPrinterName(true);
                
                Printer_GetIPAddress();
            }
            else if (EthRadioButton.Checked == true)            
            {
            /*  The Printer Enumeration command requires a particular netmask. If the netmask
                is incorrect, no printers are detected. This will report to the user that
                no printers are available, which will be incorrect - not because of a problem
                with anything else, but because of an incorrect netmask - and that will be
                confusing. To avoid this, do not enumerate printers at power-on. If the user
                does not have the correct netmask, the correct netmask may be automatically
                set by the connect process. Printer enumeration can then be run from the
                Scan for Printers button.
            */
                // Automatically connect to a network printer
                Eth_AutoConnectEthDevice();
            }
            // variables to show in the MarginTab in the beginning
            Printer_GetPrinterName(true);

            // Start polling for printer availability
            DevIDPollTimer.Enabled = true;
        }

     /* Functions */
     
 
/* T A B     S E L E C T I O N        *****  */
         private void USBRadioButton_CheckedChanged(object sender, System.EventArgs e)                           //CBN_SelChange
        {
            
            EnumerateMultiUSBPorts (true);

            App_ShowPortConnectionLogo (false);

        }

        private void EthRadioButton_CheckedChanged(object sender, System.EventArgs e)                          //CBN_SelChange
        {
            App_ShowPortConnectionLogo (false);
        }
/* U   S   B    *****   */
        private void UsbEnumerateButton_Click(object sender, System.EventArgs e)
        {
            EnumerateMultiUSBPorts(true);
        }

        private void USBPrinterListComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only react to actual changes, not in response to our own updates of the combo-box
            if (String.Equals(UserSelectedUSBPrinterStr, USBPrinterListComboBox.Text) != true)
            {
                USB_PrinterSelectionChanged();
            }
            
            // Runs even when the selection did not change.
            Printer_GetIPAddress();
        }
/* E  t  h   **** */
        private void EthSelectComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            
            // When iTriggeredComboBoxChange is set, saveDNS_HOST is kept; otherwise it is cleared.
            // The flag is reset on every call, so it covers a single change event.
            if (iTriggeredComboBoxChange == false)
            {
                saveDNS_HOST = false;
            }
            iTriggeredComboBoxChange = false;

            // Connects on every selection change, whoever raised it.
            Eth_ConnectSelectedEthDevice();
        }

        private void EthScanButton_Click(object sender, System.EventArgs e)
        {
            Eth_ScanPrinters();
        }

        private void DERadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            // "DE_LANG"
            App_LanguageChange();
            // Tabs are owner-drawn, so they must be repainted to show captions in the new
            // language.
            MainTabControl.Invalidate (false);
        }

        private void ENRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            // "EN_LANG"
            App_LanguageChange();
            MainTabControl.Invalidate (false);
        }



/*      *****  Menu-Buttons  *****    */
        private void StandardMenuButton_Click(object sender, System.EventArgs e)
        {
            MarginTabControl.SelectedTab = ReadTabPage;
            BackButton.Visible = false;
            NextButton.Visible = false;
            MainTabControl.SelectedTab = MarginTabPage;

        }

        private void AdvancedMenuButton_Click(object sender, System.EventArgs e)
        {
            // GetSettingsButton_Click enables it again after a successful App_ReadSettings.
            SetSettingsButton.Enabled = false;
            App_Login();
        }

        private void StatusMenuButton_Click(object sender, System.EventArgs e)
        {
            App_DisplayPrinterStatusInfo();
            MainTabControl.SelectedTab = StatusTabPage; 
        }

        private void PrinterSelectMenuButton_Click(object sender, System.EventArgs e)
        {

            MainTabControl.SelectedTab = PrinterSelectTabPage; 
        }

        private void PrinterIDMenuButton_Click(object sender, System.EventArgs e)
        {
            MainTabControl.SelectedTab = PrinterIDTabPage; 
        }

        private void ServiceMenuButton_Click(object sender, System.EventArgs e)
        {
            MainTabControl.SelectedTab = ServiceTabPage; 
        }

        private void AboutMenuButton_Click(object sender, System.EventArgs e)
        {  
            MainTabControl.SelectedTab = AboutTabPage;
        }

        private void ContactMenuButton_Click(object sender, System.EventArgs e)
        {
            MainTabControl.SelectedTab = ContactTabPage;
        }
		 /*      ***** App-Button   *****   */
        private void SaveFileBrowseButton_Click(object sender, System.EventArgs e)
        {

        }
		/*      ***** Margin Functions  *****   */
        private void ApplistEditCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            
            if (ApplistEditCheckBox.Checked == true)
            {
                ApplistComboEditPanel.Visible = true;
                MarginListCreateLabel.Visible = true;

                App_CopyAppListToEditList();
                AppListEditComboBox.DropDownStyle = ComboBoxStyle.DropDown;
            }
            else
            {
                ApplistComboEditPanel.Visible = false;
                MarginListCreateLabel.Visible = false;
                AppListEditComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        private void SetMarginsButton_Click(object sender, System.EventArgs e)
        {
            App_SetMarginsToPrinter(3);
        }

        private void GetMarginPrinterButton_Click(object sender, System.EventArgs e)
        {
            App_GetMarginsFromPrinter();
        }

        private void GetMarginFileButton_Click(object sender, System.EventArgs e)
        {
            
            App_LoadMarginsFromFile(true);
        }

/*      *****   S E T T I N G S    Functions *****/
        private void PPSCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            
            if (PPSCheckBox.Checked)
            {
                PPSComboBox.Enabled = true;
            }
            else
            {
                // Clearing the selection means no PPS value remains chosen while the box is
                // disabled.
                PPSComboBox.SelectedIndex = -1;
                PPSComboBox.Enabled = false;
            }
        }

        private void SkewToleranceCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            
            if (SkewToleranceCheckBox.Checked)
            {
                SkewToleranceUpDown.Enabled = true;
            }
            else
            {
                SkewToleranceUpDown.Enabled = false;
            }
        }

        private void PreloadCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void SetSettingsButton_Click(object sender, System.EventArgs e)
        {
            App_WriteSettings();
        }

        private void GetSettingsButton_Click(object sender, System.EventArgs e)
        {            
           
            if (App_ReadSettings() == true)    SetSettingsButton.Enabled = true;
        }

/*   ***** S E R V I C E    B U T T O N S   *****/

        private void APAButton_Click(object sender, System.EventArgs e)
        {
            App_ExecuteServiceCommands(1);
        }

        private void ShelacButton_Click(object sender, System.EventArgs e)
        {
            App_ExecuteServiceCommands(2);
        }

        private void PHServiceButton_Click(object sender, System.EventArgs e)
        {
            App_ExecuteServiceCommands(3);
        }

        private void NozzlePatternButton_Click(object sender, System.EventArgs e)
        {
            App_ExecuteServiceCommands(4);
        }

        private void NWConfigButton_Click(object sender, System.EventArgs e)
        {
            App_ExecuteServiceCommands(5);
        }

        private void StrongCleanButton_Click(object sender, System.EventArgs e)
        {
            App_ExecuteServiceCommands(6);
        }

        private void PageCountButton_Click(object sender, System.EventArgs e)
        {
            App_ExecuteServiceCommands(7);
        }

        private void SpitOnPaperButton_Click(object sender, System.EventArgs e)
        {
            App_ExecuteServiceCommands(8);
        }
   
/*      ***** A B O U T    F u n c t i o n s *****   */
        private void WebLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            App_OpenWebLink();
        }
/*      ***** M A I N T E N A N C E     F u n c t i o n s  *****   */    

        private void SkewLiftButton_Click(object sender, System.EventArgs e)
        {
            App_SkewPinchMove(1);
        }

        private void PinchLiftButton_Click(object sender, System.EventArgs e)
        {
            App_SkewPinchMove(2);
        }

        private void PinchSkewResetButton_Click(object sender, System.EventArgs e)
        {
            App_SkewPinchMove(3);
        }

        private void MaxxaStallRecoverButton_Click(object sender, System.EventArgs e)
        {
            App_SkewPinchMove(4);
        }
/*      ***** Read Button in the Margins       *****  */


        private void TestPrintButton_Click(object sender, System.EventArgs e)
        {
        }

/*      ***** E x p e r i m e n t         *****    */

        private void button1_Click(object sender, EventArgs e)
        {
        }
/*      *****   A P P    *****   */
        private void AppListComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            AppListSaveComboBox.Text = AppListComboBox.Text;
        }

        private void NextButton_Click(object sender, System.EventArgs e)
        {
            App_MarginMenuNext();
        }

        private void BackButton_Click(object sender, System.EventArgs e)
        {
            App_MarginMenuBack();
        }
/*  ***** M a r g i n s *****   */
        private void PrinterRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            // if "by printer" is checked set panel visiblitiy to false
            if (PrinterRadioButton.Checked == true) AppMarginPanel.Visible = false ;
            else AppMarginPanel.Visible = true;
            // save new Buttons           
            NextButton.Visible = false;
            // The shown values no longer match the selected source, so they are reset to
            // placeholders until the margins are read again.
            LeftMarginValLabel.Text = "x.x"; TopMarginValLabel.Text = "y.y";
        }

        private void AppRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            // if "by application" is checked set panel visiblitiy to true
            if (AppRadioButton.Checked == true) AppMarginPanel.Visible = true;
            else AppMarginPanel.Visible = false;
            // save new Buttons           
            NextButton.Visible = false;
            LeftMarginValLabel.Text = "x.x"; TopMarginValLabel.Text = "y.y";
        }

        private void MarginReadButton_Click(object sender, EventArgs e)
        {
            bool readMarginSucceeded = false;
            int limit = 25;
            int negLimit = -25;
            // if "by application" is checked PrinterRadioButton = false; printer else = true
            if (AppRadioButton.Checked == true)                 readMarginSucceeded = App_LoadMarginsFromFile(true);
            else if (PrinterRadioButton.Checked == true)        readMarginSucceeded = App_GetMarginsFromPrinter();
            // check wether margin limits are to be set larger for IDP910 printers
            Printer_GetPrinterFlowRev();
            // The ±25 limits are applied only when Oldmargin is true. Otherwise the up-downs keep
            // whatever range they already had. Lowering Maximum below the current Value clamps the
            // Value, which raises ValueChanged.
            if (Oldmargin == true)
            {
                LeftMarginUpDown.Maximum = limit;
                LeftMarginUpDown.Minimum = negLimit;
                TopMarginUpDown.Maximum = limit;
                TopMarginUpDown.Minimum = negLimit;
            }
            // if margins were loaded to printer enable SetMargins Button
            if (readMarginSucceeded == true)    NextButton.Visible = true;

        }

        private void LeftMarginUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            Point tmp = MarginPageLabel.Location;

            if (LeftMarginUpDown.Value > 0)
            {
                RightPicBox.Visible = true;
                LeftPicBox.Visible = false;
            }
            else if (LeftMarginUpDown.Value < 0)
            {
                RightPicBox.Visible = false;
                LeftPicBox.Visible = true;
            }
            else
            {
                RightPicBox.Visible = false;
                LeftPicBox.Visible = false;
            }

            // The preview label moves one pixel per margin unit, offset by 25. A value of 0 puts
            // it at 25, and a ±25 range keeps it between 0 and 50. The decimal is truncated, so
            // 2.7 gives 27.
            tmp.X = (int)LeftMarginUpDown.Value + 25;
            MarginPageLabel.Location = tmp;
        }

        private void TopMarginUpDown_ValueChanged(object sender, EventArgs e)
        {
            Point tmp = MarginPageLabel.Location;

            // A positive top margin shows the down arrow and a negative one the up arrow. Zero
            // hides both.
            if (TopMarginUpDown.Value > 0)
            {
                UpPicBox.Visible = false;
                DownPicBox.Visible = true;
            }
            else if (TopMarginUpDown.Value < 0)
            {
                UpPicBox.Visible = true;
                DownPicBox.Visible = false;
            }
            else
            {
                UpPicBox.Visible = false;
                DownPicBox.Visible = false;
            }

            tmp.Y = (int)TopMarginUpDown.Value + 25;
            MarginPageLabel.Location = tmp;
        }

        private void LeftMarginButton_Click(object sender, EventArgs e)
        {
            App_SetMarginsToPrinter(1);
        }

        private void TopMarginButton_Click(object sender, EventArgs e)
        {
            App_SetMarginsToPrinter(2);
        }

        private void AppListAddButton_Click(object sender, EventArgs e)
        {
            App_AppListComboAddItem();
        }

        private void AppListDeleteButton_Click(object sender, EventArgs e)
        {
            App_AppListComboDeleteItem();
        }

        private void AppListSaveButton_Click(object sender, EventArgs e)
        {
            App_SaveMarginsToFile();
        }

        private void MarginWriteButton_Click(object sender, EventArgs e)
        {
            if (App_SetMarginsToPrinter(3) == true)
                NextButton.Visible = true;
        }
/*      *****   Margins  Functions *****/
        private void MaxxaStallButton_Click(object sender, System.EventArgs e)
        {
            App_SkewPinchMove(4);
        }
/*      *****   LogOut     *****    */
        private void LogoutButton_Click(object sender, System.EventArgs e)
        {
            App_LogOut();
        }
/*      *****   Printer    *****  */
        private void PrinterIDRefreshButton_Click(object sender, System.EventArgs e)
        {
            App_GetPrinterID();
        }

        private void VersionLabel_Click(object sender, EventArgs e)
        {
           
        }

        private void MainTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void MarginTabLabel_Click(object sender, EventArgs e)
        {
            
        }

        private void PrinterNameLabel_Click(object sender, EventArgs e)
        {
            
        }

        private void Advanced_logoutButton_Click(object sender, EventArgs e)
        {
            App_LogOut();
        }

        private void MainTabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // The login check runs only while connected. With no connection, tab changes are not
            // intercepted here.
            if (Connected == true)
            {
                if (MainTabControl.SelectedTab == AdvancedTabPage)                                                                                                         
                { 
                    App_Login();
                }
            }
        }

        private void TCPConnectedPic_Click(object sender, EventArgs e)
        {
            
        }

        private void ServiceGroupBox_Enter(object sender, EventArgs e)
        {

        }

        private void PreConfiguredPrintersDropDown_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = PreConfiguredPrintersDropDown.SelectedIndex;
            // Items were added in PreConfiguredPrinterList order in Form1_Load, so the index maps
            // straight to the list. An index of -1 means nothing is selected.
            if (index >= 0 && index < PreConfiguredPrinterList.Count)
            {
                manualIpTextBox.Text = PreConfiguredPrinterList[index].ipAddr;
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void setIPandSubBtn_Click(object sender, EventArgs e)
        {
            App_SetIPandSub();
        }
        
        public void startMinimized()
        { 
            mStartMinimized = true;
        }

        private void NozzleHealthCheckButton_Click(object sender, EventArgs e)
        {
            App_ExecuteServiceCommands(9);
        }


        private void notifyIcon1_Click(object sender, EventArgs e)
        {
            // Acts only while minimized or hidden to the tray (Mono reports a hidden form as
            // Normal), so a click on the tray icon while the window is showing does nothing.
            if ((WindowState == FormWindowState.Minimized) || (Visible == false))
            {
                // Reveal the main application with its taskbar entry (Mono: see Form1_Load)
                if (Environment.OSVersion.Platform != PlatformID.Unix)
                    this.ShowInTaskbar = true;

                // (under Mono the window keeps the minimized state of the X server until the window
                // manager has shown it again, and Form1_SizeChanged would hide it: unhooked meanwhile)
                this.SizeChanged -= new System.EventHandler(this.Form1_SizeChanged);
                this.Show();
            
                // Raise the main application the the top of the stack
                this.Activate();
            
                // Return the main application to it's previous display state 
                // (this is a no-op if the previous state was NOT FormWindowState.Minimized)
                WindowState = FormWindowState.Normal;

                // Lets the show, activate and resize messages be processed before the handler
                // returns (under Mono, until the window manager has shown the window, at most 2 s).
                Application.DoEvents();
                for (int i = 0; (i < 100) && (WindowState == FormWindowState.Minimized); i++)
                {
                    Module1.Sleep(20);
                    Application.DoEvents();
                }
                this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            }
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void Form1_SizeChanged(object sender, EventArgs e)
        {/* Minimize to tray icon if minimised   *** */
            // Minimizing hides the window and its taskbar entry. The tray icon is then the way
            // back, through notifyIcon1_Click.
            if (WindowState == FormWindowState.Minimized)
            {
                // (Mono: see Form1_Load)
                if (Environment.OSVersion.Platform != PlatformID.Unix)
                    this.ShowInTaskbar = false;
                notifyIcon1.Visible = true;
                this.Hide();
                
            }
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // Under Mono the window of a minimized start goes to the tray once it is shown (see
            // Form1_Load), by way of the window manager and Form1_SizeChanged.
            if ((mStartMinimized == true) && (Environment.OSVersion.Platform == PlatformID.Unix))
                BeginInvoke(new MethodInvoker(() => WindowState = FormWindowState.Minimized));
        }
	}
}
