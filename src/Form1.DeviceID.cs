/*
 * Reads the printer's device ID string into the form's shared fields, and keeps two small settings
 * files under settingsPath: the app list and a margin list for each printer. GetDeviceID fills
 * PrinterDevIDStr. Printer_GetPrinterName, Printer_GetPrinterMS, Printer_GetPrintheadStatus and
 * Printer_GetOEMDevStatus re-read it only when their ReadDevID argument is true; otherwise they
 * parse whatever the last read left there, so a caller can read once and pass false afterwards.
 * Printer_GetPrinterName also sets PrinterName and PrinterSerialNumStr, which name the margin file
 * and decide which tabs are enabled. The remaining methods drive the tabs: margin wizard paging,
 * login and logout, enabling tabs, and connecting to a printer by a typed address.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using System.Net.NetworkInformation;
using Microsoft.Win32;

namespace IDP1000
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Rewrites AppList.txt from scratch with the AppListComboBox entries in list order, one
        /// per line, skipping the two built-in names. Append is false, so the old contents are gone
        /// before the first line is written. The names are compared case-sensitively and must match
        /// exactly, so an entry spelled 'laserjet' would still be saved.
        /// </summary>
        public void App_SaveAppListToFile()
        {
            // Nach einem Neustart werden wieder alle in der AppListComboBox vorhandenen Items,
            // einschließlich der neuen, in die Datei AppList.txt geschrieben.

            StreamWriter AppListSW = null;

            // Any I/O error, such as a missing folder, a locked file or no write access, lands in
            // the catch. The catch shows the message with a title in the selected language and
            // closes the writer if it was opened.
            try
            {
                // settingsPath is joined by plain concatenation, so it has to end with a directory
                // separator for the file to land inside that folder.
                string settingsfile_FilePathAndName = settingsPath + "AppList.txt";

                AppListSW = new StreamWriter(settingsfile_FilePathAndName, false);

                int i, NumOfApps;
                string AppListItemStr;

                if (File.Exists(settingsfile_FilePathAndName))
                {
                    NumOfApps = AppListComboBox.Items.Count;

                    for (i = 0; i < NumOfApps; i++)
                    {
                        AppListItemStr = AppListComboBox.Items[i].ToString();

                        // Both names are also left out in App_CopyAppListToEditList, so the file
                        // and the edit list hold only the entries beyond these two.
                        if( (!string.Equals(AppListItemStr, "Laserjet")) && (!string.Equals(AppListItemStr, "Alignment/Druckkopfausrichtung")) )
                            AppListSW.WriteLine(AppListComboBox.Items[i].ToString());
                    }
                
                    // StreamWriter buffers its output, and closing it flushes the lines to disk.
                    AppListSW.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, LangRes[Module1.SelectedLanguage].GetString("ExceptionError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (AppListSW != null)
                    AppListSW.Close();
            }
        }



        /// <summary>
        /// Appends the lines of AppList.txt, trimmed and in file order, to both AppListComboBox and
        /// AppListSaveComboBox. Neither box is cleared first, so a second call lists every saved
        /// entry twice. A missing file is not an error; the method then changes nothing.
        /// </summary>
        public void App_LoadAppListFromFile()
        {

            StreamReader AppListSR = null;

            try
            {
                string inputFileLine;

                string settingsfile_FilePathAndName = settingsPath + "AppList.txt";

                // Die Appliste laden, falls vorhanden
                if (File.Exists(settingsfile_FilePathAndName))
                {

                    AppListSR = new StreamReader(settingsfile_FilePathAndName);

                    // The loop ends at the first empty line or at end of file, where ReadLine
                    // returns null, so lines after a blank line are never read. Example: lines
                    // 'A', '', 'B' load only 'A'. A line of spaces does not count as empty and is
                    // added as an empty item after Trim.
                    int blnContinue = 1;

                    // Alle vorhandenen Apps aus der Datei laden, falls vorhanden
                    do
                    {

                        // Lese die naechste Zeile (bis zum Zeilenende) aus der Datei
                        inputFileLine = AppListSR.ReadLine();

                        // Falls die Zeile nicht leer ist,...
                        if (!string.IsNullOrEmpty(inputFileLine))
                        {
                            // Each entry goes into both boxes so the two lists stay in step. Trim
                            // drops surrounding whitespace before the text is stored.
                            AppListComboBox.Items.Add
                                (inputFileLine.Trim());

                            AppListSaveComboBox.Items.Add
                                (inputFileLine.Trim());
                        }
                        // Falls allerdings ein leerzeilenende kommt,...
                        else
                        {
                            // ...Beende die Schleife
                            blnContinue = 0;
                            break;
                        }

                    }
                    while (blnContinue != 0);

                    AppListSR.Close();

                }
            }
            catch (Exception ex)
            {
                // After a read error the message is shown, and entries added before the error stay
                // in the boxes.
                MessageBox.Show(ex.Message, LangRes[Module1.SelectedLanguage].GetString("ExceptionError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (AppListSR != null)
                    AppListSR.Close();
            }
        }



        /// <summary>
        /// Rebuilds AppListEditComboBox from AppListComboBox, leaving out the two built-in entries
        /// with the same exact comparison App_SaveAppListToFile uses.
        /// </summary>
        public void App_CopyAppListToEditList()
        {
            // Die AppListEditComboBox muss erst geloescht werden,       
            // da sie ansonsten im Programmfluss beim laden/speichern der Apps mehrmals hinzugefuegt werden wuerde.
            AppListEditComboBox.Items.Clear();

            string AppListEditItemStr;
            int NumOfApps = AppListComboBox.Items.Count;

            for (int i = 0; i < NumOfApps; i++)
            {
                AppListEditItemStr = AppListComboBox.Items[i].ToString();

                if ((!string.Equals(AppListEditItemStr, "Laserjet")) &&           //habe aktuell hardcoded die selben Namen der bestehenden vorhandenen Eintraege Laserjet, Alignment.. etc. in der AppListComboBox
                    (!string.Equals(AppListEditItemStr, "Alignment/Druckkopfausrichtung")))
                {
                    // Items.Add receives the item object itself, not its string, so both boxes
                    // refer to the same object.
                    AppListEditComboBox.Items.Add(AppListComboBox.Items[i]); // somit funktioniert auch das editieren der Appliste !
                }
            }

        }

        /// <summary>
        /// Removes from the current printer's margin file every line whose text before the first
        /// ':' equals string_DeleteEntry, and keeps the other lines in order. The file name is
        /// built from PrinterName and PrinterSerialNumStr, so Printer_GetPrinterName must have run
        /// for the intended printer. A null or empty entry, or a missing file, does nothing.
        /// </summary>
        public void App_DeleteMarginEntryFromFile(String string_DeleteEntry)
        {

            StreamReader MarginListSR = null;
            StreamWriter MarginListSW = null;

            int i, j;

            try
            {
                if (!string.IsNullOrEmpty(string_DeleteEntry))
                {
                    // Example: PrinterName 'ABCX1' and serial 'S123' give settingsPath +
                    // 'ABCX1_S123.txt'.
                    String margin_FilePathAndName = settingsPath + PrinterName + "_" + PrinterSerialNumStr + ".txt";

                    // Die Marginsliste muss aus der Datei geladen werden, falls vorhanden,...
                    if (File.Exists(margin_FilePathAndName))
                    {

                        MarginListSR = new StreamReader(margin_FilePathAndName);

                        int blnContinue = 0;

                        string inputFileLine;

                        // Kept lines are buffered here because the same file is rewritten
                        // afterwards. There are 50 slots; a 51st kept line throws
                        // IndexOutOfRangeException, which the catch reports before the file is
                        // opened for writing, so the file stays unchanged.
                        string[] MarginArray = new string[50];

                        //  Alle gespeicherten Appzeilen aus der Datei laden, falls vorhanden,...
                        //  jedoch nicht die in string_DeleteEntry vorhandenen Appzeilen, bis die leer sind bzw. das Dateiende erreicht ist.
                        i = 0;                                                                

                        // As with the app list, reading stops at the first empty line or at end of
                        // file. The rewrite contains only what was read, so lines after a blank
                        // line are removed from the file too.
                        do
                        {
                            //Lese die naechste Zeile (bis zum Zeilenende) aus der Datei 
                            inputFileLine = MarginListSR.ReadLine();

                            // Falls die Zeile nicht leer ist,...
                            if (!string.IsNullOrEmpty(inputFileLine))
                            {
                                //...pruefe, ob der Name vor dem ersten Doppelpunkt der aktuell gelesenen Zeile der in string_DeleteEntry gespeicherte ist...
                                if (!string.Equals(inputFileLine.Split(':')[0], string_DeleteEntry))
                                {
                                    // Example: entry 'Photo' with lines 'Photo:1:2', 'Text:3:4',
                                    // 'Photo:5' keeps only 'Text:3:4', in slot 0, and leaves i at
                                    // 1. A line with no ':' is compared as a whole.
                                    MarginArray[i] = inputFileLine;

                                    i++;
                                }

                            }
                            // Falls allerdings ein leerzeilenende kommt,...
                            else
                            { 
                                // ...Beende die Schleife
                                blnContinue = 1;
                                break;
                            }

                        }
                        while (blnContinue == 0);

                        // The reader must be closed before the writer opens the same path.
                        // Otherwise the open fails because the file is still in use.
                        MarginListSR.Close();

                        // Append false truncates the file, so from here on MarginArray holds the
                        // only copy of the kept lines.
                        MarginListSW = new StreamWriter(margin_FilePathAndName, false);

                        //Erzeugt eine Datei oder öffnet eine Existierende mit konsekutiver Appliste OHNE die anfangs geloeschten Zeilen an susendenen Stellen....
                        if (File.Exists(margin_FilePathAndName))
                        {                            
                            // i counts the kept lines, so slots 0 to i-1 are written. If every
                            // line matched, the file ends up empty.
                            for(j = 0; j < i; j++)
                            {
                                MarginListSW.WriteLine(MarginArray[j]);
                            }

                            MarginListSW.Close();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // The catch closes whichever stream was opened, after reporting the error in the
                // selected language.
                MessageBox.Show(ex.Message, LangRes[Module1.SelectedLanguage].GetString("ExceptionError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (MarginListSR != null)
                    MarginListSR.Close();
                if (MarginListSW != null)
                    MarginListSW.Close();
            }
        }



        /// <summary>
        /// Fills the printer ID page. Printer_GetPrinterName re-reads the device ID, then
        /// manufacturer, model and serial are shown and the firmware text is built.
        /// Printer_GetOEMDevStatus runs before the firmware text is finished because it sets
        /// RearSheetFeederSKU, which picks the SKU suffix. When the name lookup returns false, the
        /// page's labels keep their earlier text.
        /// </summary>
        public void App_GetPrinterID()
        {
            string firmwareTotalStr = null;

            // Get printer information
            if (Printer_GetPrinterName(true))
            {
                // The current cursor is saved so it can be put back after the printer queries
                // below.
                Cursor previousCursor = this.Cursor;

                // display printer model
                this.Cursor = Cursors.WaitCursor;

                MfgLabel.Text = PrinterMfgStr;
                ModelNameLabel.Text = PrinterModelStr;
                SerialLabel.Text = PrinterSerialNumStr;

                // Passing true re-reads the device ID once more. The result is not checked, so if
                // the call fails, RearSheetFeederSKU keeps its earlier value.
                Printer_GetOEMDevStatus(false, true);

                // get firmware revision
                if (Printer_GetFirmwareVersion())
                {
                    // Example: firmware '1.2', flow 'F3' and svn 456 on a sheet-feeder unit give
                    // '1.2 (F3) [ svn: 456 ]  SF-SKU', with two spaces before SF-SKU.
                    firmwareTotalStr = FirmwareVersionStr;

                    if (Printer_GetPrinterFlowRev())
                    {
                        firmwareTotalStr = firmwareTotalStr + " (" + FlowVersionStr + ")";
                    }

                    // -1 means no revision was returned, and the bracket part is then left out.
                    int svnRev = Printer_GetPrinterSvnRev();
                    if (svnRev != -1)
                    {
                        firmwareTotalStr = firmwareTotalStr + " [ svn: " + svnRev + " ] ";
                    }
                }

                // The flow and svn parts are added only after a firmware version was read. An
                // empty string here therefore means the version read failed, and the label shows
                // '?'.
                if (!string.IsNullOrEmpty(firmwareTotalStr))
                {
                    if (RearSheetFeederSKU != 0)
                        firmwareTotalStr = firmwareTotalStr + " SF-SKU";
                    else
                        firmwareTotalStr = firmwareTotalStr + " L-SKU";

                    FmwLabel.Text = firmwareTotalStr;
                }
                else
                {
                    FmwLabel.Text = "?";
                }

                // The MAC address is fetched last. The wait cursor is restored only after it, on
                // this success path.
                Printer_GetMACAddress();

                // restore previous cursor
                this.Cursor = previousCursor;
            }
        }



        /// <summary>
        /// Moves the margin wizard one page forward, Read to Set to List; on the List page it does
        /// nothing. After either step Next is hidden and Back is shown.
        /// </summary>
        public void App_MarginMenuNext()
        {
            if (MarginTabControl.SelectedTab == ReadTabPage)
            {
                MarginTabControl.SelectedTab = SetTabPage;

                // activate Backbutton to get back to the 'ReadTabPage'
                BackButton.Visible = true;
                // deactivate Nextbutton at the same time
                NextButton.Visible = false;
            }
            else if (MarginTabControl.SelectedTab == SetTabPage)
            {
                MarginTabControl.SelectedTab = ListTabPage;

                NextButton.Visible = false;

                BackButton.Visible = true;
            }
        }

        /// <summary>
        /// Moves the margin wizard one page back, List to Set to Read; on the Read page it does
        /// nothing. After either step Next is hidden. Back stays visible on Set and is hidden on
        /// Read.
        /// </summary>
        public void App_MarginMenuBack()
        {
            if (MarginTabControl.SelectedTab == ListTabPage)
            {
                MarginTabControl.SelectedTab = SetTabPage;

                 // activate Nextbutton
                NextButton.Visible = true;

                NextButton.Visible = false;
            }
            else if (MarginTabControl.SelectedTab == SetTabPage)
            {
                MarginTabControl.SelectedTab = ReadTabPage;

                 // deactivate Backbutton for the very first 'ReadTabPage'
                BackButton.Visible = false;

                // deactivate Nextbutton
                NextButton.Visible = false;
            }
        }


        /// <summary>
        /// Opens the Advanced tab, first asking for a login when Module1.LoginSuccess is 0. The tab
        /// is disabled while the login dialog is open. LoginSuccess is read again after the dialog
        /// closes: non-zero selects and enables Advanced, and zero sends the user back to the
        /// Status tab.
        /// </summary>
        public void App_Login()
        {
           // if not logged in yet
            if (Module1.LoginSuccess == 0)
            {
                Login formLogin = new Login();

                AdvancedTabPage.Enabled = false;

                // ShowDialog blocks until the dialog closes, so the check below sees whatever
                // LoginSuccess holds at that moment.
                formLogin.ShowDialog();

                if (Module1.LoginSuccess != 0)
                {
                    MainTabControl.SelectedTab = AdvancedTabPage;

                    AdvancedTabPage.Enabled = true;
                }
                else
                    // once the current tab change is done: under Mono, MainTabControl_Selecting
                    // runs midway through the change to Advanced, whose rest would show its page
                    BeginInvoke(new MethodInvoker(() => MainTabControl.SelectedTab = StatusTabPage));
            }
            else
            {
                // Already logged in, so no dialog is shown and the tab is selected and enabled at
                // once.
                MainTabControl.SelectedTab = AdvancedTabPage;

                AdvancedTabPage.Enabled = true;
            }
        }

        /// <summary>
        /// Works as a toggle. When logged in, it clears LoginSuccess; if Advanced is the current
        /// tab, it refreshes the status data and switches to Status. When logged out, it calls
        /// App_Login instead. Logging out while another tab is shown only clears the flag.
        /// AdvancedTabPage stays enabled here, and App_Login disables it again on the next login
        /// attempt.
        /// </summary>
        public void App_LogOut()
        {
            if (Module1.LoginSuccess != 0)
            {
                Module1.LoginSuccess = 0;

                if (MainTabControl.SelectedTab == AdvancedTabPage)
                {
                    // Let's go back to StatusTab
                    App_DisplayPrinterStatusInfo();
                    MainTabControl.SelectedTab = StatusTabPage;
                }
            }
            else
            {
                // enter Login again
                App_Login();
            }
        }

        /// <summary>
        /// Enables or disables the tabs that need a selected printer. Printer selection, Status,
        /// About and Contact are enabled in both cases; only Margin, Printer ID and Service follow
        /// the flag. AdvancedTabPage is not touched here, since App_Login controls it.
        /// </summary>
        public void App_ActivateMainMenuButtons(bool ActivateButtons)
        {
            // if printer was selected correctly...
            if (ActivateButtons == true)
            {
                //...activate all main menu buttons
                PrinterSelectTabPage.Enabled = true;

                // Enable Digit Adjust
                MarginTabPage.Enabled = true;

                StatusTabPage.Enabled = true;

                PrinterIDTabPage.Enabled = true;

                ServiceTabPage.Enabled = true;

                AboutTabPage.Enabled = true;

		        ContactTabPage.Enabled = true;

            }
            else // ... or if NO printer was selected ...
            {
                // allowed...
                PrinterSelectTabPage.Enabled = true;

                // ...and disallowed:
                MarginTabPage.Enabled = false;

                StatusTabPage.Enabled = true;

                PrinterIDTabPage.Enabled = false;

                ServiceTabPage.Enabled = false;

                AboutTabPage.Enabled = true;

				ContactTabPage.Enabled = true;

            }
        }

        /// <summary>
        /// Connects to a printer whose address was typed into manualIpTextBox. The trimmed text is
        /// stored in ManuallySelectedPrinterIP even when the check fails, and empty or all-space
        /// text does nothing. On success EthSelectComboBox is reduced to one selected entry. On
        /// failure its old entries stay and a message box shows the address.
        /// </summary>
        public void App_ManualPrinterIPConnect()
        {
            String PrinterSerialNum = null;
        
            ManuallySelectedPrinterIP = manualIpTextBox.Text;

            ManuallySelectedPrinterIP = ManuallySelectedPrinterIP.Trim();

            if (!string.IsNullOrEmpty(ManuallySelectedPrinterIP))
            {
                // The ref argument receives the serial number, so the list entry reads "<serial> >
                // <ip>".
                if (Printer_EthReadPrinterNameAndCheckForIDP1000(ManuallySelectedPrinterIP, ref PrinterSerialNum) == true)
                {
                    EthSelectFromListLabel.Visible = true;
                    EthSelectComboBox.Items.Clear();
                    // A printer whose ID has no SN field still matches, and its entry then starts
                    // with ' > '.
                    EthSelectComboBox.Items.Add(PrinterSerialNum + " > " + ManuallySelectedPrinterIP);
                    // Setting SelectedIndex to 0 selects the new entry as if the user had picked
                    // it, and raises the box's selection-changed event.
                    EthSelectComboBox.SelectedIndex = 0;
                }
                else
                {
                    MessageBox.Show(String.Format("Connection Error IP: {0}", ManuallySelectedPrinterIP));
                }
            }
        }

        // ***********************************************************************************************
        // Printer_GetPrinterMS - Get printer machine state information
        // Parameters:  ReadDevID (input) - tells the function to re-read the device ID or not
        // Return Value:  machine state
        // ***********************************************************************************************
        public int Printer_GetPrinterMS(bool ReadDevID)
        {
            bool shouldNotify;

            bool PrinterMachineState_HasError;

            // This value is returned unchanged when there is no device ID, and in that case no
            // field or label below is touched.
            int PrinterMachineState = 239;

            // display printer machine state
            if (ReadDevID == true)
            {
                // With false, the string from the last GetDeviceID call is parsed, even if that
                // call was some time ago.
                GetDeviceID(ref PrinterDevIDStr);
            }

            if (!string.IsNullOrEmpty(PrinterDevIDStr))
            {
                // The state is the two hex digits that start 19 characters after the ';' of ';S:'.
                // Example: ';S:' at 40 puts them at 59 and 60, and '0E' there parses to 14, MEDIA
                // JAM. Without ';S:', IndexOf gives -1 and the digits are taken from positions 18
                // and 19.
                int StatusIndex = PrinterDevIDStr.IndexOf(";S:", 0) + 19;

                // int.Parse throws FormatException on a non-hex pair, and Substring throws when
                // the string ends too early. This method catches neither.
                PrinterMachineState = int.Parse(PrinterDevIDStr.Substring(StatusIndex, 2), System.Globalization.NumberStyles.HexNumber);

                shouldNotify = false;

                PrinterMachineState_HasError = false;


                // Printer_MachineState holds the state from the previous call, so shouldNotify is
                // true only on the first call that sees a new state. The comparison must come
                // before the assignment below overwrites the old value.
                if (Printer_MachineState != PrinterMachineState)
                {
                    shouldNotify = true;
                }

                Printer_MachineState = PrinterMachineState;

                // Each case sets the display text. Error cases also take PrinterMSErrorStr from
                // the language resources and mark the state as an error. Only IDLE clears
                // PrinterMSErrorStr, so after an error its text stays, even through non-error
                // states, until the printer reports 0. The empty cases (23, 27, 29, 33, 34, 42,
                // 43) and values above 54 keep the previous PrinterMSString.
                switch (PrinterMachineState)
                {
                    case 0:   // IDLE
                        PrinterMSString = "IDLE";
                        PrinterMSErrorStr = "";
                        break;
                    case 1:   // INITIALIZING
                        PrinterMSString = "INITIALIZING";
                        break;
                    case 2:   // PRINTING_JOB
                        PrinterMSString = "PRINTING JOB";
                        break;
                    case 3:   // OFF
                        PrinterMSString = "OFF";
                        break;
                    case 4:   // PRINTING_REPORTS
                        PrinterMSString = "PRINTING REPORTS";
                        break;
                    case 5:   // CANCELING_JOB
                        PrinterMSString = "CANCELING JOB";
                        break;
                    case 6:   // IO_STALL
                        PrinterMSString = "IO STALL";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("IOStallText") + System.Environment.NewLine;
                        PrinterMachineState_HasError = true;
                        break;
                    case 7:   // DRY_TIME_WAIT
                        PrinterMSString = "DRY TIME WAIT";
                        break;
                    case 8:   // COVER_OPEN
                        PrinterMSString = "COVER/DOOR OPEN [PEN CHANGE]";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("CoverOpenText") + System.Environment.NewLine; ;
                        PrinterMachineState_HasError = true;
                        break;
                    case 9:   // OUT_OF_MEDIA
                        PrinterMSString = "OUT OF MEDIA (check status)";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("OutOfMediaText") + System.Environment.NewLine; ;
                        PrinterMachineState_HasError = true;
                        break;
                    case 10:   // BANNER_EJECT_NEEDED
                        PrinterMSString = "BANNER EJECT NEEDED";
                        break;
                    case 11:   // BANNER_MISMATCH
                        PrinterMSString = "BANNER MISMATCH";
                        break;
                    case 12:   // PHOTO_MISMATCH
                        PrinterMSString = "PHOTO MISMATCH";
                        break;
                    case 13:   // DUPLEX_MISMATCH
                        PrinterMSString = "DUPLEX MISMATCH";
                        break;
                    case 14:   // MEDIA_JAM
                        PrinterMSString = "MEDIA JAM";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("MediaJamText") + System.Environment.NewLine; ;
                        PrinterMachineState_HasError = true;
                        break;
                    case 15:   // CARRIAGE_STALL
                        PrinterMSString = "CARRIAGE STALL";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("CrgStallText") + System.Environment.NewLine; ;
                        PrinterMachineState_HasError = true;
                        break;
                    case 16:   // PAPER_STALL
                        PrinterMSString = "PAPER STALL";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("PaperStallText") + System.Environment.NewLine; ;
                        PrinterMachineState_HasError = true;
                        break;
                    case 17:   // PEN_FAILURE
                        PrinterMSString = "PEN FAILURE";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("PenFailureText") + System.Environment.NewLine; ;
                        PrinterMachineState_HasError = true;
                        break;
                    case 18:   // SEVERE_HARD_ERROR
                        PrinterMSString = "SEVERE HARD ERROR";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("SevereErrorText") + System.Environment.NewLine; ;
                        PrinterMachineState_HasError = true;
                        break;
                    case 19:   // POWERING_DOWN
                        PrinterMSString = "POWERING DOWN";
                        break;
                    case 20:   // FRONT_PANEL_TEST
                        PrinterMSString = "FRONT PANEL TEST";
                        break;
                    case 21:   // DUPLEX_MISSING
                        PrinterMSString = "DUPLEX MISSING";
                        break;
                    case 22:   // OUTPUT_BIN_FULL
                        PrinterMSString = "OUTPUT BIN FULL";
                        break;
                    case 23:
                        break;
                    case 24:   // MANUAL_DUPLEX_BLOCK
                        PrinterMSString = "MANUAL DUPLEX BLOCK";
                        break;
                    case 25:   // SERVICE_STALL
                        PrinterMSString = "SERVICE STALL";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("ServiceStallText") + System.Environment.NewLine; ;
                        PrinterMachineState_HasError = true;
                        break;
                    case 26:   // OUT_OF_INK
                        PrinterMSString = "OUT OF INK";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("OutOfInkText") + System.Environment.NewLine; ;
                        PrinterMachineState_HasError = true;
                        break;
                    case 27:
                        break;
                    case 28:   // PUMP_STALL
                        PrinterMSString = "PUMP STALL";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("PumpStallText") + System.Environment.NewLine; ;
                        PrinterMachineState_HasError = true;
                        break;
                    case 29:
                        break;
                    case 30:   // DUPLEX_MISSING
                        PrinterMSString = "DUPLEX MISSING";
                        break;
                    case 31:   // REAR_TRAY_MISSING
                        PrinterMSString = "REAR TRAY MISSING";
                        break;
                    case 32:   // PEN_NOT_LATCHED
                        PrinterMSString = "PEN NOT LATCHED";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("NotLatchedText") + System.Environment.NewLine;
                        PrinterMachineState_HasError = true;
                        break;
                    case 33:
                        break;
                    case 34:
                        break;
                    case 35:   // OUTPUT_TRAY
                        PrinterMSString = "OUTPUT TRAY";
                        break;
                    case 36:   // MANUAL_FEED_BLOCK
                        PrinterMSString = "MANUAL FEED BLOCK";
                        break;
                    case 37:   // REAR_FEED_BLOCK
                        PrinterMSString = "REAR FEED BLOCK";
                        break;
                    case 38:   // TRAY_2_OUT_OF_PAPER
                        PrinterMSString = "TRAY 2 OUT OF PAPER";
                        break;
	                case 39:
                        PrinterMSString = "UNABLE LOAD LOCKED TRAY";
                        break;
                    case 40:
                        PrinterMSString = "NON GENUINE HP INK";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("NonGenuineHPText") + System.Environment.NewLine; ;
                        PrinterMachineState_HasError = true;
                        break;
                    case 41:   // PPC_RESUME
                        PrinterMSString = "PPC RESUME";
                        break;
                    case 42:
                        break;
                    case 43:
                        break;
                    case 44:   // PEN_CLEANING
                        PrinterMSString = "PEN CLEANING";
                        break;
                    case 45:   // PEN_CHECKING
                        PrinterMSString = "PEN CHECKING";
                        break;
                    case 46:   // DUPLEXER_INVALID
                        PrinterMSString = "DUPLEXER INVALID";
                        break;
                    case 47:   // PICK_STALL
                        PrinterMSString = "PICK STALL";
                        break;
                    case 48:   // MECH_ERROR
                        PrinterMSString = "MECH ERROR";
                        break;
                    case 49:   // SUPPLY_FAILURE_NEED_PRES_REMOVE
                        PrinterMSString = "SUPPLY FAILURE";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("SupplyFailureText") + System.Environment.NewLine; ;
                        PrinterMachineState_HasError = true;
                        break;
                    case 50:   // IDS_START_REQUIRED
                        PrinterMSString = "IDS START REQUIRED";
                        break;
                    case 51:   // IDS_STARTUP
                        PrinterMSString = "IDS STARTUP";
                        break;
                    case 52:   // IO_INSTALL
                        PrinterMSString = "IO INSTALL";
                        break;
                    case 53:   // MEDIA_UPSIDE_DOWN
                        PrinterMSString = "MEDIA UPSIDE DOWN";
                        break;
                    case 54:   // LANG_MENU
                        PrinterMSString = "AIO LANGUAGE MENU";
                        break;
                } // switch (PrinterMachineState)


                //if printer status changed to error while application was minimized (or hidden to the
                //tray: Mono reports a hidden form as Normal)..
                if (((WindowState == FormWindowState.Minimized) || (Visible == false)) && (shouldNotify == true) && (PrinterMachineState_HasError == true))
                {
                    //..then notify user
                    notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
                    // Together with the checks above, this shows one balloon for each change into
                    // an error state, not one per poll. The error text is the body and the state
                    // text is the title.
                    notifyIcon1.BalloonTipText = PrinterMSErrorStr;
                    notifyIcon1.BalloonTipTitle = PrinterMSString;

                    // 1000 is the timeout in milliseconds passed to the system for the balloon.
                    notifyIcon1.ShowBalloonTip(1000);

                }

                // display the machine state
                PrinterMSLabel.Text = PrinterMSString;

                // The beep plays once per error. MSErrorSoundPlayed stays true while
                // PrinterMSErrorStr is non-empty, and it is reset only when that string is empty
                // again after IDLE clears it. Example: a jam, then cover open, then idle beeps
                // once, at the jam.
                if (String.IsNullOrEmpty(PrinterMSErrorStr) && (!Object.Equals(PrinterMSString, "PEN CHANGE")))
                {
                    Module1.MSErrorSoundPlayed = false;
                }
                else
                {
                    if (Module1.MSErrorSoundPlayed == false)
                    {
                        //..then play the beep-sound
                        System.Media.SystemSounds.Beep.Play();
                        Module1.MSErrorSoundPlayed = true;
                    }
                }

                //Let's raise attention to the user who is looking at this programm...
                if (PrinterMachineState == PrinterStateIdle) // Idle, no error state
                {
                    // Only the idle state stops MSBlinkTimer and sets the label white and visible.
                    // Every other state, error or not, starts the timer and turns the label
                    // yellow.
                    MSBlinkTimer.Enabled = false;

                    PrinterMSLabel.ForeColor = Color.White;

                    PrinterMSLabel.Visible = true;
                }
                else
                {
                    MSBlinkTimer.Enabled = true;

                    PrinterMSLabel.ForeColor = Color.FromArgb(204, 204, 2); // yellow label colour
                }
            }

            // Callers get the parsed state, or the initial value when no device ID was available.
            return PrinterMachineState;
        }


        // ***********************************************************************************************
        // Printer_GetPrinterName - Get printer model information
        // Parameters:  ReadDevID (input) - tells the function to re-read the device ID or not
        // Return Value: TRUE if successful, FALSE otherwise
        // ***********************************************************************************************
        public bool Printer_GetPrinterName(bool ReadDevID)
        {
            string PrinterMakeStr, PrinterProdStr, PrinterDescriptionStr;

            bool return_Value;

            // display printer model
            if (ReadDevID == true)
            {
                GetDeviceID(ref PrinterDevIDStr);
            }

            if (!String.IsNullOrEmpty(PrinterDevIDStr))
            {
                // Each field is found by its tag and runs up to the next ';'. Example:
                // 'MFG:ABC;MDL:X1;' gives PrinterMfgStr 'ABC', PrinterModelStr 'X1' and
                // PrinterName 'ABCX1', joined with no separator. A field with no closing ';' makes
                // Substring(0, -1) throw. A missing tag makes IndexOf return -1, so the parse
                // starts a few characters into the string.
                int makeIndex = PrinterDevIDStr.IndexOf("MFG:", 0);
                makeIndex = makeIndex + 4;

                PrinterMakeStr = PrinterDevIDStr.Substring(makeIndex);
                int MakeEndIndex = PrinterMakeStr.IndexOf(";", 0);
                PrinterMakeStr = PrinterMakeStr.Substring(0, MakeEndIndex);
                PrinterMfgStr = PrinterMakeStr;

                int modelIndex = PrinterDevIDStr.IndexOf("MDL:", 0);
                modelIndex = modelIndex + 4;

                PrinterProdStr = PrinterDevIDStr.Substring(modelIndex);
                int ModelEndIndex = PrinterProdStr.IndexOf(";", 0);
                PrinterProdStr = PrinterProdStr.Substring(0, ModelEndIndex);
                PrinterModelStr = PrinterProdStr;

                // PrinterName is what Printer_DetectSupportedPrinter compares, and it also names
                // the margin file in App_DeleteMarginEntryFromFile.
                PrinterName = PrinterMakeStr + PrinterProdStr;

                int descriptionIndex = PrinterDevIDStr.IndexOf("DES:", 0);
                descriptionIndex = descriptionIndex + 4;

                PrinterDescriptionStr = PrinterDevIDStr.Substring(descriptionIndex);
                PrinterDesStr = PrinterDescriptionStr;

                int descriptionEndIndex = PrinterDescriptionStr.IndexOf(";", 0);
                PrinterDesStr = PrinterDesStr.Substring(0, descriptionEndIndex);

                int serialNumIndex = PrinterDevIDStr.IndexOf("SN:", 0);
                serialNumIndex = serialNumIndex + 3;

                string SerialNumStr = PrinterDevIDStr.Substring(serialNumIndex);

                PrinterSerialNumStr = SerialNumStr;

                int SerialNumEndIndex = SerialNumStr.IndexOf(";", 0);
                PrinterSerialNumStr = PrinterSerialNumStr.Substring(0, SerialNumEndIndex);

                return_Value = true;
            }
            else
            {
                // Without a device ID every field is 'Unknown' and PrinterName is the lower-case
                // 'unknown'. That name never matches a supported one, so the branch below disables
                // the tabs.
                PrinterMfgStr = "Unknown";
                PrinterModelStr = "Unknown";
                PrinterDesStr = "Unknown";
                PrinterSerialNumStr = "Unknown";
                PrinterName = "unknown";

                return_Value = false;
            }


            // The support check runs in both cases. A failed read therefore also ends up in the
            // disabling branch, and the false result is kept.
            if (!Printer_DetectSupportedPrinter())
            {
                PrinterNameLabel.Text = LangRes[Module1.SelectedLanguage].GetString("WrongPrinterText") + "- " + PrinterName;

                SerialNumberLabel.Text = "unknown";

                // Printer selection is disabled as well as Advanced. About, Contact and Margin
                // keep whatever state they had.
                PrinterSelectTabPage.Enabled = false;
                AdvancedTabPage.Enabled = false;
                StatusTabPage.Enabled = false;
                PrinterIDTabPage.Enabled = false;
                ServiceTabPage.Enabled = false;
                AdvancedTabPage.Enabled = false;

                return_Value = false;
            }
            else
            {
                // For a supported printer these four tabs are enabled again, while Margin and
                // Advanced are left as they were.
                PrinterNameLabel.Text = PrinterName;

                SerialNumberLabel.Text = "Ser# " + PrinterSerialNumStr;

                PrinterSelectTabPage.Enabled = true;
                StatusTabPage.Enabled = true;
                PrinterIDTabPage.Enabled = true;
                ServiceTabPage.Enabled = true;
            }

            return return_Value;
        }



        // ***********************************************************************************************
        // Printer_GetPrintheadStatus - Get printhead information
        // Parameters:  ReadDevID (input) - tells the function to re-read the device ID or not
        // Return Value: TRUE if successful, FALSE otherwise
        // ***********************************************************************************************
        public bool Printer_GetPrintheadStatus(bool ReadDevID)
        {
            string PrinterKY, PrinterMC, PrinterK, PrinterC, PrinterM, PrinterY; // create Strings where we will get our Data of the printhead and ink elements.

            bool return_Value;

            // display printer model
            if (ReadDevID == true)
            {
                GetDeviceID(ref PrinterDevIDStr);
            }

            if (!string.IsNullOrEmpty(PrinterDevIDStr))
            {

                // first get ky part
                int index = PrinterDevIDStr.IndexOf(";S:", 0);
                // index now points at the ':' of ';S:'. The status blocks follow as 8-character
                // hex groups placed one after another: KY at index+20, MC at +28, K at +36, C at
                // +44, M at +52 and Y at +60.
                index = index + 2;
                PrinterKY = PrinterDevIDStr.Substring(index + 19 + 1, // 1 is offset for fist string element
                                                      8);

                byte temp_Byte;
                // KY and MC carry only a type, in chars 0-1, and a health value, in bits 2-3 of
                // char 4. Example: char 4 'C' is 1100 in binary; shifted right by 2 it is 11, so
                // health is 3.
                temp_Byte = (byte)int.Parse(PrinterKY.Substring(4, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                KY_PenHealth = (temp_Byte >> 2) & 0x3;

                KY_PenType = int.Parse(PrinterKY.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);

                // now get mc part
                index = PrinterDevIDStr.IndexOf(";S:", 0);
                index = index + 2;
                PrinterMC = PrinterDevIDStr.Substring(index + 28, 8);

                temp_Byte = (byte)int.Parse(PrinterMC.Substring(4, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                MC_PenHealth = (temp_Byte >> 2) & 0x3;

                MC_PenType = int.Parse(PrinterMC.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);

                // now get k part
                index = PrinterDevIDStr.IndexOf(";S:", 0);
                index = index + 2;
                PrinterK = PrinterDevIDStr.Substring(index + 36, 8);

                // The K, C, M and Y blocks share one layout: chars 0-1 type, low three bits of
                // char 3 level trigger, bits 2-3 of char 4 health, bits 1-2 of char 5 OEM field,
                // chars 6-7 level. Example: '01028552' gives type 1, trigger 2, health 2, OEM
                // field 2 and level 0x52 = 82.
                K_inkLevel = int.Parse(PrinterK.Substring(6, 2), System.Globalization.NumberStyles.AllowHexSpecifier);

                temp_Byte = (byte)int.Parse(PrinterK.Substring(5, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                K_inkOEMField = (temp_Byte >> 1) & 0x3;

                temp_Byte = (byte)int.Parse(PrinterK.Substring(4, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                K_InkHealth = (temp_Byte >> 2) & 0x3;

                temp_Byte = (byte)int.Parse(PrinterK.Substring(3, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                K_inkLevelTrig = temp_Byte & 0x7;

                K_InkType = int.Parse(PrinterK.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);


                // now get c part
                index = PrinterDevIDStr.IndexOf(";S:", 0);
                index = index + 2;
                PrinterC = PrinterDevIDStr.Substring(index + 44, 8);

                C_inkLevel = int.Parse(PrinterC.Substring(6, 2), System.Globalization.NumberStyles.AllowHexSpecifier);

                temp_Byte = (byte)int.Parse(PrinterC.Substring(5, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                C_inkOEMField = (temp_Byte >> 1) & 0x3;

                temp_Byte = (byte)int.Parse(PrinterC.Substring(4, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                C_InkHealth = (temp_Byte >> 2) & 0x3;

                temp_Byte = (byte)int.Parse(PrinterC.Substring(3, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                C_inkLevelTrig = temp_Byte & 0x7;

                C_InkType = int.Parse(PrinterC.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);


                // now get m part
                index = PrinterDevIDStr.IndexOf(";S:", 0);
                index = index + 2;
                PrinterM = PrinterDevIDStr.Substring(index + 52, 8);

                M_inkLevel = int.Parse(PrinterM.Substring(6, 2), System.Globalization.NumberStyles.AllowHexSpecifier);

                temp_Byte = (byte)int.Parse(PrinterM.Substring(5, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                M_inkOEMField = (temp_Byte >> 1) & 0x3;

                temp_Byte = (byte)int.Parse(PrinterM.Substring(4, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                M_InkHealth = (temp_Byte >> 2) & 0x3;

                temp_Byte = (byte)int.Parse(PrinterM.Substring(3, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                M_inkLevelTrig = temp_Byte & 0x7;

                M_InkType = int.Parse(PrinterM.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);


                // now get y part
                index = PrinterDevIDStr.IndexOf(";S:", 0);
                index = index + 2;
                PrinterY = PrinterDevIDStr.Substring(index + 60, 8);

                Y_inkLevel = int.Parse(PrinterY.Substring(6, 2), System.Globalization.NumberStyles.AllowHexSpecifier);

                temp_Byte = (byte)int.Parse(PrinterY.Substring(5, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                Y_inkOEMField = (temp_Byte >> 1) & 0x3;

                temp_Byte = (byte)int.Parse(PrinterY.Substring(4, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                Y_InkHealth = (temp_Byte >> 2) & 0x3;

                temp_Byte = (byte)int.Parse(PrinterY.Substring(3, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                Y_inkLevelTrig = temp_Byte & 0x7;

                Y_InkType = int.Parse(PrinterY.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);

                // True means only that the device ID was non-empty. A block cut off by a short
                // string makes Substring throw rather than return false.
                return_Value = true;
            }
            else
            {
                return_Value = false;
            }

            return return_Value;
        }

        // ***********************************************************************************************
        // Printer_DetectSupportedPrinter - Detect supported Printer
        // Return Value: TRUE if supported, FALSE otherwise
        // ***********************************************************************************************
        public bool Printer_DetectSupportedPrinter()
        {
            // Object.Equals on two strings compares their text case-sensitively, so only these
            // four exact names pass, and 'unknown' or any spelling variant fails.
            // Printer_EthReadPrinterNameAndCheckForIDP1000 checks the same four names, so a change
            // must be made in both places.
            if (!Object.Equals(PrinterName, "ZENDANEXIDP1001")
                && !Object.Equals(PrinterName, "ZENDANEXIDP1002")
                && !Object.Equals(PrinterName, "ZENDANEXIDP1003")
                && !Object.Equals(PrinterName, "ZENDANEXIDP1004"))
            {
                return false;
            }

            return true;
        }

        // ***********************************************************************************************
        // Printer_EthReadPrinterNameAndCheckForIDP1000 - get printer name and serialnumber by ip address
        // Parameters: str_PrinterIPAddrStr (input) - IP address of the printer
        //             str_PrinterSerialNumParam (output) - Serialnumber
        // Return Value: TRUE if successful, FALSE otherwise
        // ***********************************************************************************************
        public bool Printer_EthReadPrinterNameAndCheckForIDP1000(String str_PrinterIPAddrStr, ref String str_PrinterSerialNumParam)
        {
            int tempIndex;
            string TempDevIDStr = null;
            string TempMFGStr, TempNameStr;
            string TempModelStr;
            String TempSerialNumStr;
            bool return_Value = false;

            // All parts start empty, so a missing tag leaves TempNameStr empty and the model
            // check below fails.
            TempSerialNumStr = TempNameStr = TempMFGStr = TempModelStr = "";

            // The device ID for the given address goes into a local string, so PrinterDevIDStr and
            // the current printer's fields are left untouched.
            SNMP_GetDeviceID(ref TempDevIDStr, str_PrinterIPAddrStr);

            if (!String.IsNullOrEmpty(TempDevIDStr))
            {
                // get manufacturer, model and serial number
                tempIndex = TempDevIDStr.IndexOf("MFG:", 0);
                // The tags are nested. Without MFG the model and serial are not looked up, and
                // without MDL the name stays empty; a missing SN only leaves the serial empty.
                if (tempIndex != -1)
                {
                    TempMFGStr = TempDevIDStr.Substring(tempIndex + 4);
                    int tempEndIndex = TempMFGStr.IndexOf(";", 0);
                    TempMFGStr = TempMFGStr.Substring(0, tempEndIndex);

                    tempIndex = TempDevIDStr.IndexOf("MDL:", 0);
                    if (tempIndex != -1)
                    {
                        TempModelStr = TempDevIDStr.Substring(tempIndex + 4);
                        int modelEndIndex = TempModelStr.IndexOf(";", 0);
                        TempModelStr = TempModelStr.Substring(0, modelEndIndex);

                        TempNameStr = TempMFGStr + TempModelStr;

                        tempIndex = TempDevIDStr.IndexOf("SN:", 0);
                        if (tempIndex != -1)
                        {
                            TempSerialNumStr = TempDevIDStr.Substring(tempIndex + 3);
                            int serialEndIndex = TempSerialNumStr.IndexOf(";", 0);
                            TempSerialNumStr = TempSerialNumStr.Substring(0, serialEndIndex);
                        }
                    }
                }

                // Matching uses manufacturer and model joined without a separator, the same way
                // Printer_GetPrinterName builds PrinterName.
                if ((string.Equals(TempNameStr, "ZENDANEXIDP1001"))
                    || (string.Equals(TempNameStr, "ZENDANEXIDP1002"))
                    || (string.Equals(TempNameStr, "ZENDANEXIDP1003"))
                    || (string.Equals(TempNameStr, "ZENDANEXIDP1004")))
                {
                    // The ref value is written only on success. On false, the caller's variable
                    // keeps what it held.
                    str_PrinterSerialNumParam = TempSerialNumStr;
                    return_Value = true;
                }
            }

            return return_Value;

        }

        // ***********************************************************************************************
        // Printer_GetOEMDevStatus - get OEM device status information (error codes)
        // Parameters: WaitForIdle (input) - wait for the device to go to idle if in a transition state
        //             ReadDeviceID - (input) - TRUE - calls function GetDeviceID to read all device status info
        // Return Value: TRUE if successful, FALSE otherwise
        // ***********************************************************************************************
        public bool Printer_GetOEMDevStatus(bool WaitForIdle, bool ReadDevID)
        {
            if (ReadDevID == true)
            {
                GetDeviceID(ref PrinterDevIDStr);
            }

            // PrinterMSString comes from the last Printer_GetPrinterMS call, so the INITIALIZING
            // check uses that earlier state even though the device ID may just have been re-read.
            // In that state nothing is parsed, and all flags keep their values.
            string ErrorCodeString;

            // lets get the errorcode from our DevID (Z: field)
            if (PrinterMSString == "INITIALIZING")
                return false;

            if (!string.IsNullOrEmpty(PrinterDevIDStr))
            {
                // The search moves from ';Z:' one character on to 'Z:', then finds the first ',17'
                // after it. ErrorCodeString starts right after those three characters.
                int tempIndex = PrinterDevIDStr.IndexOf(";Z:", 0);
                tempIndex = tempIndex + 1;
                string PrinterDevIDZStr;
                PrinterDevIDZStr = PrinterDevIDStr.Substring(tempIndex);

                int zIndex = PrinterDevIDZStr.IndexOf(",17", 0);

                zIndex = zIndex + 3;
                ErrorCodeString = PrinterDevIDZStr.Substring(zIndex);

                // ErrorCodeVal is chars 4 to 7 read as one hex value. The flags below split the
                // same characters bit by bit, and chars 2 and 3 add media and SKU flags outside
                // that value. Example: '00210C13' gives ErrorCodeVal 0x0C13 = 3091; no-media and
                // skew from '3'; wrong ink K from '1'; expired M and Y from 'C'; no refills from
                // '0'; media in front tray from '1'; and RearSheetFeederSKU 1 from '2'.
                ErrorCodeVal = int.Parse(ErrorCodeString.Substring(4, 4), System.Globalization.NumberStyles.AllowHexSpecifier);

                byte Temp_Byte = (byte)int.Parse(ErrorCodeString.Substring(7, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                ErrorNoMedia = Temp_Byte & 1;
                ErrorSkewTolerance = (Temp_Byte >> 1) & 1;

                Temp_Byte = (byte)int.Parse(ErrorCodeString.Substring(6, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                ErrorWrongInkCodeK = Temp_Byte & 1;
                ErrorWrongInkCodeC = (Temp_Byte >> 1) & 1;
                ErrorWrongInkCodeM = (Temp_Byte >> 2) & 1;
                ErrorWrongInkCodeY = (Temp_Byte >> 3) & 1;

                Temp_Byte = (byte)int.Parse(ErrorCodeString.Substring(5, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                ErrorExpiredInkK = Temp_Byte & 1;
                ErrorExpiredInkC = (Temp_Byte >> 1) & 1;
                ErrorExpiredInkM = (Temp_Byte >> 2) & 1;
                ErrorExpiredInkY = (Temp_Byte >> 3) & 1;

                Temp_Byte = (byte)int.Parse(ErrorCodeString.Substring(4, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                ErrorRefilledInkK = Temp_Byte & 1;
                ErrorRefilledInkC = (Temp_Byte >> 1) & 1;
                ErrorRefilledInkM = (Temp_Byte >> 2) & 1;
                ErrorRefilledInkY = (Temp_Byte >> 3) & 1;

                Temp_Byte = (byte)int.Parse(ErrorCodeString.Substring(3, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                MediaInFrontTray = Temp_Byte & 1;
                WaitingForMediaInsert = (Temp_Byte >> 1) & 1;
                NoGripOnMedia = (Temp_Byte >> 2) & 1;
                MediaPreLoaded = (Temp_Byte >> 3) & 1;

                Temp_Byte = (byte)int.Parse(ErrorCodeString.Substring(2, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                WaitingForMediaRemoval = Temp_Byte & 1;
                // RearSheetFeederSKU picks the 'SF-SKU' or 'L-SKU' suffix in App_GetPrinterID.
                RearSheetFeederSKU = (Temp_Byte >> 1) & 1;

                return true;
            }

            // False when the device ID is empty, and all flags then keep their earlier values.
            return false;
        }


    } // class Form1 : Form
} // namespace IDP1000
