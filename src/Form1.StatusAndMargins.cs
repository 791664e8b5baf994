/*
 * Turns printer state and per-application margin settings into what the form shows, and switches
 * the form's language. App_DisplayPrinterStatusInfo fills the part-number labels from PrinterName.
 * It then queries Printer_GetPrintheadStatus and Printer_GetOEMDevStatus and maps the fields they
 * leave behind to localized text. Margins are kept in one text file per printer, one
 * 'name:left,top' line per application with values in whole tenths; App_LoadMarginsFromFile reads
 * an entry into labels and optionally the up-down controls, and App_SaveMarginsToFile rewrites the
 * file from those controls. The app-list add and delete methods keep three combo boxes in step and
 * then persist the list, and localized strings are looked up in LangRes at index
 * Module1.SelectedLanguage, which App_LanguageChange sets.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Resources;
using System.ServiceModel.Discovery;
using System.Net.NetworkInformation;

namespace IDP1000
{
    public partial class Form1
    {
        /// <summary>
        /// Displays part numbers, supply health and printer status.
        /// </summary>
        /// <returns>None</returns>
        public void App_DisplayPrinterStatusInfo()
        {
            // Part-number labels are chosen by an exact, case-sensitive comparison of PrinterName
            // with eight known model names. Every branch sets all six labels, the two printheads
            // and four inks, so no label keeps text from a previously shown printer.
            if (string.Equals(PrinterName, "ZENDANEXIDP1001"))
            {
                KY_PH_PartNumLabel.Text = "V-KD-IDP1000-DKY";
                MC_PH_PartNumLabel.Text = "V-KD-IDP1000-DMC";
                K_Ink_PartNumLabel.Text = "V-KD-IDP1000-DB";
                Y_Ink_PartNumLabel.Text = "V-KD-IDP1000-DY";
                M_Ink_PartNumLabel.Text = "V-KD-IDP1000-DM";
                C_Ink_PartNumLabel.Text = "V-KD-IDP1000-DC";
            }
            else if (string.Equals(PrinterName, "ZENDANEXIDP1002"))
            {
                KY_PH_PartNumLabel.Text = "V-KD-IDP1000-KY";
                MC_PH_PartNumLabel.Text = "V-KD-IDP1000-DMC";
                K_Ink_PartNumLabel.Text = "V-KD-IDP1000-PB";
                Y_Ink_PartNumLabel.Text = "V-KD-IDP1000-DY";
                M_Ink_PartNumLabel.Text = "V-KD-IDP1000-DM";
                C_Ink_PartNumLabel.Text = "V-KD-IDP1000-DC";
            }
            else if (string.Equals(PrinterName, "ZENDANEXIDP1003"))
            {
                KY_PH_PartNumLabel.Text = "V-KD-IDP1000-PKY";
                MC_PH_PartNumLabel.Text = "V-KD-IDP1000-PMC";
                K_Ink_PartNumLabel.Text = "V-KD-IDP1000-PB";
                Y_Ink_PartNumLabel.Text = "V-KD-IDP1000-PY";
                M_Ink_PartNumLabel.Text = "V-KD-IDP1000-PM";
                C_Ink_PartNumLabel.Text = "V-KD-IDP1000-PC";
            }
            else if (string.Equals(PrinterName, "ZENDANEXIDP1004"))
            {
                KY_PH_PartNumLabel.Text = "V-KD-IDP1000-GKY";
                MC_PH_PartNumLabel.Text = "V-KD-IDP1000-PMC";
                K_Ink_PartNumLabel.Text = "V-KD-IDP1000-GPB";
                Y_Ink_PartNumLabel.Text = "V-KD-IDP1000-PY";
                M_Ink_PartNumLabel.Text = "V-KD-IDP1000-PM";
                C_Ink_PartNumLabel.Text = "V-KD-IDP1000-PC";
            }
            else if (string.Equals(PrinterName, "NorrifeniFP36"))
            {
                KY_PH_PartNumLabel.Text = "PC-IFP36-KY";
                MC_PH_PartNumLabel.Text = "PC-IFP36-MC";
                K_Ink_PartNumLabel.Text = "PC-IFP36-PB";
                Y_Ink_PartNumLabel.Text = "PC-IFP36-DY";
                M_Ink_PartNumLabel.Text = "PC-IFP36-DM";
                C_Ink_PartNumLabel.Text = "PC-IFP36-DC";
            }
            else if (string.Equals(PrinterName, "WELMETOSDP800"))
            {
                KY_PH_PartNumLabel.Text = "PH1000-KY-DI";
                MC_PH_PartNumLabel.Text = "PH1000-MC-DI";
                K_Ink_PartNumLabel.Text = "DC-800BK";
                Y_Ink_PartNumLabel.Text = "DC-800Y";
                M_Ink_PartNumLabel.Text = "DC-800M";
                C_Ink_PartNumLabel.Text = "DC-800C";
            }
            else if (string.Equals(PrinterName, "WELMETOSDP810"))
            {
                KY_PH_PartNumLabel.Text = "PH1000-PKY-DI";
                MC_PH_PartNumLabel.Text = "PH1000-PMC-DI";
                K_Ink_PartNumLabel.Text = "DC-800BK";
                Y_Ink_PartNumLabel.Text = "DC-810Y";
                M_Ink_PartNumLabel.Text = "DC-810Y";
                C_Ink_PartNumLabel.Text = "DC-810Y";
            }
            else if (string.Equals(PrinterName, "WELMETOSDP820"))
            {
                KY_PH_PartNumLabel.Text = "DC-820KY";
                MC_PH_PartNumLabel.Text = "DC-820MC";
                K_Ink_PartNumLabel.Text = "DC-820BK";
                Y_Ink_PartNumLabel.Text = "DC-820Y";
                M_Ink_PartNumLabel.Text = "DC-820M";
                C_Ink_PartNumLabel.Text = "DC-820C";
            }
            else
            {
                // Any other name, including an empty or null PrinterName, shows a question mark in
                // all six labels.
                KY_PH_PartNumLabel.Text = "?";
                MC_PH_PartNumLabel.Text = "?";
                K_Ink_PartNumLabel.Text = "?";
                Y_Ink_PartNumLabel.Text = "?";
                M_Ink_PartNumLabel.Text = "?";
                C_Ink_PartNumLabel.Text = "?";
            }

            // Get Pen Info
            if (Printer_GetPrintheadStatus(true))
            {
                // The supply section runs only when Printer_GetPrintheadStatus(true) returns true;
                // on false, every pen and ink label keeps its previous text. A pen type of 0x00 or
                // 0x80 is shown as missing and its health byte is not looked at.
                switch (KY_PenType)
                {
                    case 0x00:
                    case 0x80:
                        KYPenHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("MissingText");
                        break;
                    default:
                        // Printhead health 0 to 3 maps to the OKText, FairText, IncorrectText and
                        // BadText resources; any other value matches no case and leaves the label
                        // as it was.
                        switch (KY_PenHealth)
                        {
                            case 0x00:
                                KYPenHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("OKText");
                                break;
                            case 0x01:
                                KYPenHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("FairText");
                                break;
                            case 0x02:
                                KYPenHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("IncorrectText");
                                break;
                            case 0x03:
                                KYPenHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("BadText");
                                break;
                        }
                        break;
                }

                // The MC printhead uses the same mapping as KY, taken from its own type and health
                // fields.
                switch (MC_PenType)
                {
                    case 0x00:
                    case 0x80:
                        MCPenHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("MissingText");
                        break;
                    default:
                        switch (MC_PenHealth)
                        {
                            case 0x00:
                                MCPenHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("OKText");
                                break;
                            case 0x01:
                                MCPenHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("FairText");
                                break;
                            case 0x02:
                                MCPenHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("IncorrectText");
                                break;
                            case 0x03:
                                MCPenHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("BadText");
                                break;
                        }
                        break;
                }

                // Get Ink Info
                if (K_InkType == 0x40)
                {
                    // An ink type of 0x40 is shown as missing with 'xx' as the level, and that
                    // colour's health and level fields are not read.
                    KInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("MissingText");
                    KInkLevelLabel.Text = "xx";
                }
                else
                {
                    // Ink health uses different wording from the printheads: 0 is OKText, 1
                    // DontUseText, 2 IncorrectText and 3 FailedText, and other values leave the
                    // label unchanged.
                    switch (K_InkHealth)
                    {
                        case 0x00:
                            KInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("OKText");
                            break;
                        case 0x01:
                            KInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("DontUseText");
                            break;
                        case 0x02:
                            KInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("IncorrectText");
                            break;
                        case 0x03:
                            KInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("FailedText");
                            break;
                    }
                    // The level is shown with a leading space and a percent sign, so a level of 57
                    // reads ' 57%'.
                    KInkLevelLabel.Text = " " + K_inkLevel + "%";
                }

                // Cyan, magenta and yellow follow the same rule as black, each from its own type,
                // health and level fields, handled here in K, C, M, Y order.
                if (C_InkType == 0x40)
                {
                    CInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("MissingText");
                    CInkLevelLabel.Text = "xx";
                }
                else
                {
                    switch (C_InkHealth)
                    {
                        case 0x00:
                            CInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("OKText");
                            break;
                        case 0x01:
                            CInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("DontUseText");
                            break;
                        case 0x02:
                            CInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("IncorrectText");
                            break;
                        case 0x03:
                            CInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("FailedText");
                            break;
                    }
                    CInkLevelLabel.Text = " " + C_inkLevel + "%";
                }

                if (M_InkType == 0x40)
                {
                    MInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("MissingText");
                    MInkLevelLabel.Text = "xx";
                }
                else
                {
                    switch (M_InkHealth)
                    {
                        case 0x00:
                            MInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("OKText");
                            break;
                        case 0x01:
                            MInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("DontUseText");
                            break;
                        case 0x02:
                            MInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("IncorrectText");
                            break;
                        case 0x03:
                            MInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("FailedText");
                            break;
                    }
                    MInkLevelLabel.Text = " " + M_inkLevel + "%";
                }

                if (Y_InkType == 0x40)
                {
                    YInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("MissingText");
                    YInkLevelLabel.Text = "xx";
                }
                else
                {
                    switch (Y_InkHealth)
                    {
                        case 0x00:
                            YInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("OKText");
                            break;
                        case 0x01:
                            YInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("DontUseText");
                            break;
                        case 0x02:
                            YInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("IncorrectText");
                            break;
                        case 0x03:
                            YInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("FailedText");
                            break;
                    }
                    YInkLevelLabel.Text = " " + Y_inkLevel + "%";
                }
            }

            // Get Printer status and errors
            string string_ErrorStr = "";
            // Both strings start empty. When the device query succeeds with nothing set, the error
            // and status labels are therefore cleared instead of keeping old messages.
            string string_StatusStr = "";
            // This block does not depend on the printhead query above; the error and status labels
            // change only when this call returns true.
            if (Printer_GetOEMDevStatus(false, false))
            {
                // Get errors
                if (ErrorCodeVal != 0)
                {
                    // Individual error flags are read only when ErrorCodeVal is non-zero, so with
                    // ErrorCodeVal at 0 the error label is emptied even if a flag is still set.
                    // Each reported condition adds its own line ending in Environment.NewLine.
                    if (ErrorNoMedia != 0)
                    {
                        string_ErrorStr += (LangRes[Module1.SelectedLanguage].GetString("String_NoMedia") + System.Environment.NewLine);
                    }
                    if (ErrorSkewTolerance != 0)
                    {
                        string_ErrorStr += (LangRes[Module1.SelectedLanguage].GetString("String_SkewError") + System.Environment.NewLine);
                    }
                    // The four wrong-ink flags share one line: the localized text, then the letter
                    // of each affected colour in K, C, M, Y order. Wrong ink in K and Y gives the
                    // text, then ' K Y', then a line break.
                    if ((ErrorWrongInkCodeK != 0) || (ErrorWrongInkCodeC != 0) || (ErrorWrongInkCodeM != 0) || (ErrorWrongInkCodeY != 0))
                    {
                        string_ErrorStr += LangRes[Module1.SelectedLanguage].GetString("NonApprovInkText");
                        if (ErrorWrongInkCodeK != 0)
                        {
                            string_ErrorStr += " K";
                        }
                        if (ErrorWrongInkCodeC != 0)
                        {
                            string_ErrorStr += " C";
                        }
                        if (ErrorWrongInkCodeM != 0)
                        {
                            string_ErrorStr += " M";
                        }
                        if (ErrorWrongInkCodeY != 0)
                        {
                            string_ErrorStr += " Y";
                        }
                        string_ErrorStr += System.Environment.NewLine;
                    }
                    // Expired ink is reported in the same one-line form as wrong ink, with its own
                    // resource text.
                    if ((ErrorExpiredInkK != 0) || (ErrorExpiredInkC != 0) || (ErrorExpiredInkM != 0) || (ErrorExpiredInkY != 0))
                    {
                        string_ErrorStr += LangRes[Module1.SelectedLanguage].GetString("ExpiredInkErrorText");
                        if (ErrorExpiredInkK != 0)
                        {
                            string_ErrorStr += " K";
                        }
                        if (ErrorExpiredInkC != 0)
                        {
                            string_ErrorStr += " C";
                        }
                        if (ErrorExpiredInkM != 0)
                        {
                            string_ErrorStr += " M";
                        }
                        if (ErrorExpiredInkY != 0)
                        {
                            string_ErrorStr += " Y";
                        }
                        string_ErrorStr += System.Environment.NewLine;
                    }
                    // Refilled ink uses the same form. A cartridge flagged in several groups
                    // appears on several lines, one per group.
                    if ((ErrorRefilledInkK != 0) || (ErrorRefilledInkC != 0) || (ErrorRefilledInkM != 0) || (ErrorRefilledInkY != 0))
                    {
                        string_ErrorStr += LangRes[Module1.SelectedLanguage].GetString("RefilledInkText");
                        if (ErrorRefilledInkK != 0)
                        {
                            string_ErrorStr += " K";
                        }
                        if (ErrorRefilledInkC != 0)
                        {
                            string_ErrorStr += " C";
                        }
                        if (ErrorRefilledInkM != 0)
                        {
                            string_ErrorStr += " M";
                        }
                        if (ErrorRefilledInkY != 0)
                        {
                            string_ErrorStr += " Y";
                        }
                        string_ErrorStr += System.Environment.NewLine;
                    }
                }

                // Get Status
                if (MediaInFrontTray != 0)
                {
                    // Status lines are built whether or not ErrorCodeVal is set, one per non-zero
                    // flag, always in this order.
                    string_StatusStr += (LangRes[Module1.SelectedLanguage].GetString("String_FrontTrayMediaDetected") + System.Environment.NewLine);
                }
                if (WaitingForMediaInsert != 0)
                {
                    string_StatusStr += (LangRes[Module1.SelectedLanguage].GetString("String_WaitingForMedia") + System.Environment.NewLine);
                }
                if (NoGripOnMedia != 0)
                {
                    string_StatusStr += (LangRes[Module1.SelectedLanguage].GetString("String_NoGripOnMedia") + System.Environment.NewLine);
                }
                if (MediaPreLoaded != 0)
                {
                    string_StatusStr += (LangRes[Module1.SelectedLanguage].GetString("String_Preloaded") + System.Environment.NewLine);
                }
                if (WaitingForMediaRemoval != 0)
                {
                    string_StatusStr += (LangRes[Module1.SelectedLanguage].GetString("String_WaitForMediaRemoval") + System.Environment.NewLine);
                }

                // Each label is replaced as a whole, so several conditions show as stacked lines
                // in a single label.
                PrinterErrorInfoLabel.Text = string_ErrorStr;
                PrinterStatusInfoLabel.Text = string_StatusStr;
            }
        }

        /// <summary>
        /// Loads the margins of the selected application
        /// </summary>
        /// <returns>True if margins were found</returns>
        /// 
        public bool App_LoadMarginsFromFile(bool bool_LoadToPrinterMarginField)
        {
            // These hold the same numbers as the label text written for the two built-in entries,
            // so the up-down controls and the labels show matching values.
            double double_Left = 5;
            double double_SPLeft = 4.2;
            double double_SPTop = 4.9;
            // bool_KeyFound is the return value and also ends the read loop as soon as a matching
            // line is seen.
            bool bool_KeyFound = false;
            string settingLine = null;
            StreamReader settingsFileReader = null;

            try
            {
                // The labels are cleared first. A missing file, a missing entry or an exception
                // therefore leaves them empty rather than showing the previous application's
                // margins.
                LeftMarginValLabel.Text = "";
                TopMarginValLabel.Text = "";

                //Default Margin
                if (string.Equals(AppListComboBox.Text, "Alignment/Druckkopfausrichtung"))
                {
                    // The two built-in entries are matched exactly on the combo text, use fixed
                    // margins and never open the settings file; for this one both margins are 5.0.
                    LeftMarginValLabel.Text = "5.0";
                    TopMarginValLabel.Text = "5.0";

                    // The up-down controls are changed only when the caller asks for it, so stored
                    // margins can be shown without replacing what the user has entered.
                    if (bool_LoadToPrinterMarginField)
                    {
                        // Top is set from double_Left as well, because this entry's left and top
                        // margins are the same 5.0.
                        LeftMarginUpDown.Value = (decimal)double_Left;
                        TopMarginUpDown.Value = (decimal)double_Left;
                    }
                    bool_KeyFound = true;
                }
                else if (string.Equals(AppListComboBox.Text, "Laserjet"))
                {
                    // The second built-in entry uses different left and top values, 4.2 and 4.9.
                    LeftMarginValLabel.Text = "4.2";         
                    TopMarginValLabel.Text = "4.9";          

                    if (bool_LoadToPrinterMarginField)
                    {
                        LeftMarginUpDown.Value = (decimal)double_SPLeft;
                        TopMarginUpDown.Value = (decimal)double_SPTop;
                    }
                    bool_KeyFound = true;
                }
                else
                {
                    // Form default margins file name
                    string string_FileName = settingsPath + PrinterName + "_" + PrinterSerialNumStr
                                                          + ".txt";

                    // The file name joins settingsPath, PrinterName, an underscore and
                    // PrinterSerialNumStr, so each printer and serial number has its own entries.
                    // This method does not create the file; App_SaveMarginsToFile creates it when
                    // it is missing.
                    if (System.IO.File.Exists(string_FileName))
                    {
                        // Load default margins from file
                        settingsFileReader = new StreamReader(string_FileName);

                        // Lines are read until one whose text before the first colon equals the
                        // combo text. IndexOf gives -1 for a line with no colon, so such lines are
                        // skipped.
                        while (bool_KeyFound == false)
                        {
                            settingLine = settingsFileReader.ReadLine();
                            // ReadLine returns null at end of file, and an empty line is handled
                            // the same way, so the search ends and the user is told no entry
                            // exists.
                            if (string.IsNullOrEmpty(settingLine))
                            {
                                // Reached end of file
                                System.Windows.Forms.MessageBox.Show(LangRes[Module1.SelectedLanguage].GetString("String_MarginEntry"), MessageBoxCaption + ": Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Leaving the loop here keeps bool_KeyFound false, so no parsing
                                // happens and the method returns false.
                                break;
                            }

                            int int_Index = settingLine.IndexOf(":", 0);
                            if (int_Index >= 0)
                            {
                                // Found string
                                string string_Key = settingLine.Substring(0, int_Index);

                                // The key comparison is exact and case-sensitive, and the matched
                                // line stays in settingLine for the parsing below.
                                if (string.Equals(AppListComboBox.Text, string_Key))
                                {
                                    // Found margins from file - set the values and exit out
                                    bool_KeyFound = true;
                                }
                            }
                        }

                        if (bool_KeyFound)
                        {
                            // The colon is searched again on the saved line. For 'Photo: 42,49'
                            // the text after the colon is trimmed to '42,49' and split at the
                            // first comma into 42 and 49; each is divided by MarginTenths and
                            // shown with one decimal place.
                            int int_Index2 = settingLine.IndexOf(":", 0);
                            string string_MarginValues = settingLine.Substring(int_Index2 + 1).Trim();
                            int int_Comma = string_MarginValues.IndexOf("," , 0);
                            // int.Parse accepts only whole numbers, which matches the whole tenths
                            // written by App_SaveMarginsToFile; any other text throws and is
                            // reported by the catch block.
                            double int_SPLeft = int.Parse(string_MarginValues.Substring(0, int_Comma));
                            double int_SPTop = int.Parse(string_MarginValues.Substring(int_Comma + 1));
                            double double_SPLeftVal = int_SPLeft / MarginTenths;
                            // ToString("F1") formats with the current culture, so the decimal
                            // separator shown follows the system settings.
                            LeftMarginValLabel.Text = "" + double_SPLeftVal.ToString("F1");
                            double double_SPTopVal = int_SPTop / MarginTenths;
                            TopMarginValLabel.Text = "" + double_SPTopVal.ToString("F1");

                            if (bool_LoadToPrinterMarginField)
                            {
                                // Assigning a value outside an up-down control's Minimum to
                                // Maximum range throws, and that exception is also reported by the
                                // catch block.
                                LeftMarginUpDown.Value = (decimal)double_SPLeftVal;
                                TopMarginUpDown.Value = (decimal)double_SPTopVal;
                            }
                        }
                      
                        // The reader is closed here on the normal path; if an exception leaves it
                        // open, the catch block closes it.
                        settingsFileReader.Close();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(LangRes[Module1.SelectedLanguage].GetString("String_NoAppEntries"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from reading, parsing or setting a control, is shown with
                // its message. The method then returns whatever bool_KeyFound held at that point.
                System.Windows.Forms.MessageBox.Show(ex.Message, LangRes[Module1.SelectedLanguage].GetString("ExceptionError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (settingsFileReader != null)
                {
                    settingsFileReader.Close();
                }
            }
            return bool_KeyFound;
        }

        /// <summary>
        /// Writes default margin to app list file
        /// </summary>
        /// <returns>None</returns>
        /// 
        public void App_SaveMarginsToFile()
        {
            int appsFilePos;
            string settingsFileName, settingLine, appName;
            StreamWriter newSettingsFile = null;
            StreamReader oldSettingsFile = null;
            int int_SPLeft, int_SPTop;

            try
            {

                // appsData holds the rewritten file in memory, one entry per line, with room for
                // 50 lines. A longer file makes the index run past the end and throws before the
                // file is reopened for writing, so the file is left unchanged.
                String[] appsData = new String[50];
                int ListRowIndex = 0;
                // SelectedIndex is -1 when no application is selected in the save combo. In that
                // case, or when PrinterName or PrinterSerialNumStr is 'unknown', nothing is
                // written and no message is shown.
                ListRowIndex = AppListSaveComboBox.SelectedIndex;

                if (!(-1 == ListRowIndex) && !(string.Equals(PrinterName, "unknown"))
                    && !(string.Equals(PrinterSerialNumStr, "unknown")))
                {
                    // The name is built the same way as in App_LoadMarginsFromFile, so loading and
                    // saving use the same file.
                    settingsFileName = settingsPath + PrinterName + "_" + PrinterSerialNumStr + ".txt";

                    int int_MatchingFound;
                    appsFilePos = 0;

                    // A missing file is first created empty, so the read pass below finds no lines
                    // and the new entry becomes the file's only line.
                    if (!System.IO.File.Exists(settingsFileName))
                    {
                        newSettingsFile = new StreamWriter(settingsFileName, false);
                        newSettingsFile.Close();
                    }

                    if (System.IO.File.Exists(settingsFileName))
                    {
                        oldSettingsFile = new StreamReader(settingsFileName);
                        
                        int int_End = 0;
                      
                        int_MatchingFound = 0;
                        // The name comes from the save combo, not from AppListComboBox, which
                        // loading uses, so the two combos may refer to different applications.
                        appName = AppListSaveComboBox.Text;
                     
                        // The up-down values go to the file in whole tenths. For example, 4.25
                        // becomes 42 after the cast truncates the fraction.
                        int_SPLeft = (int)(LeftMarginUpDown.Value * MarginTenths);
                        int_SPTop = (int)(TopMarginUpDown.Value * MarginTenths);
                        // Each pass reads one line. Null at end of file or an empty line ends the
                        // read, the same way App_LoadMarginsFromFile treats it.
                        do
                        {
                            settingLine = oldSettingsFile.ReadLine();

                            if (string.IsNullOrEmpty(settingLine))
                            {
                                int_End = 1;
                                break;
                            }
                            else
                            {
                                // The line whose key (the text before the first colon) is the
                                // selected name is replaced with the new margins. All other lines
                                // are copied unchanged.
                                if (!string.Equals(settingLine.Split(':')[0], appName))
                                {
                                    appsData[appsFilePos] = settingLine;
                                    appsFilePos = appsFilePos + 1; 
                                }
                                else
                                {
                                    // The replacement is written as 'name:left,top' with no space
                                    // after the colon. If the file holds the same name on several
                                    // lines, each one is replaced, and int_MatchingFound records
                                    // that at least one was.
                                    appsData[appsFilePos] = appName + ":" + int_SPLeft + "," + int_SPTop;
                                    appsFilePos = appsFilePos + 1;
                                    int_MatchingFound = 1;
                                }
                            }
                        } while (int_End == 0);
                        
                       // With no match, the entry is appended at the end. For lines 'Photo:40,50'
                       // and 'Text:30,30', saving 'Text' rewrites the second line in place, while
                       // saving 'Draft' keeps both and adds a third 'Draft:' line with the new
                       // pair.
                       if(int_MatchingFound == 0)
                        {
                            appsData[appsFilePos] = appName + ":" + int_SPLeft + "," + int_SPTop;
                            appsFilePos = appsFilePos + 1;
                        }
                        // The reader is closed before the writer opens the same file; by then the
                        // whole content is held in appsData.
                        oldSettingsFile.Close();

                        // Opening with append set to false empties the file, so it is rebuilt from
                        // the first appsFilePos entries of appsData.
                        newSettingsFile = new StreamWriter(settingsFileName, false);
                        if (System.IO.File.Exists(settingsFileName))
                        {
                            int F;
                            for (F = 0; F < appsFilePos; F++)
                            {
                                 newSettingsFile.WriteLine(appsData[F]);
                            }

                            newSettingsFile.Close();
                        }
                       
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box rather than passed to the caller, and both
                // streams are closed so the file is not left open.
                System.Windows.Forms.MessageBox.Show(ex.Message, LangRes[Module1.SelectedLanguage].GetString("ExceptionError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (oldSettingsFile != null)
                {
                    oldSettingsFile.Close();
                }
                if (newSettingsFile != null)
                {
                    newSettingsFile.Close();
                }
            }
        }

        /// <summary>
        /// Change the app language for all controls with text
        /// </summary>
        /// <returns>None</returns>
        public void App_LanguageChange()
        {
            // Only the English and German buttons are checked. If neither is checked,
            // SelectedLanguage keeps its previous value and the texts below are reloaded in that
            // language.
            if (ENRadioButton.Checked == true)
            {
                Module1.SelectedLanguage = (int)Module1.OSLangIndex.language_en;
            }
            else if (DERadioButton.Checked == true)
            {
                Module1.SelectedLanguage = (int)Module1.OSLangIndex.language_de;
            }

            // Set Margin Calibration Tab
            PrinterSelectTabPage.Text = LangRes[Module1.SelectedLanguage].GetString("String_PrinterSelectMenuButton");
            // Every text below is read at the index just set. Status and error texts built by
            // App_DisplayPrinterStatusInfo use the same index but change language only when that
            // method runs again.
            MarginTabPage.Text = LangRes[Module1.SelectedLanguage].GetString("String_StandardMenuButton");
            AdvancedTabPage.Text = LangRes[Module1.SelectedLanguage].GetString("String_AdvancedMenuButton");
            StatusTabPage.Text = LangRes[Module1.SelectedLanguage].GetString("String_StatusMenuButton");
            PrinterIDTabPage.Text = LangRes[Module1.SelectedLanguage].GetString("String_PrinterIDMenuButton");
            ServiceTabPage.Text = LangRes[Module1.SelectedLanguage].GetString("String_ServiceMenuButton");
            AboutTabPage.Text = LangRes[Module1.SelectedLanguage].GetString("String_AboutMenuButton");
            ContactTabPage.Text = LangRes[Module1.SelectedLanguage].GetString("String_ContactMenuButton");            
            MarginGroupBox.Text = LangRes[Module1.SelectedLanguage].GetString("String_MarginGroupBox");
            AppListLabel.Text = LangRes[Module1.SelectedLanguage].GetString("String_ApplistLabel");
            // Both app-list labels use the same resource key and so always show the same text.
            AppListSaveLabel.Text = LangRes[Module1.SelectedLanguage].GetString("String_ApplistLabel");
            ApplistEditCheckBox.Text = LangRes[Module1.SelectedLanguage].GetString("String_ApplistEditCheckBox");
            AppListAddButton.Text = LangRes[Module1.SelectedLanguage].GetString("String_ApplistAddButton");
            AppListDeleteButton.Text = LangRes[Module1.SelectedLanguage].GetString("String_ApplistDeleteButton");
            PrinterRadioButton.Text = LangRes[Module1.SelectedLanguage].GetString("string_Printer");
            AppRadioButton.Text = LangRes[Module1.SelectedLanguage].GetString("string_SavedApp");
            MarginReadButton.Text = LangRes[Module1.SelectedLanguage].GetString("string_Read");
            AppListSaveButton.Text = LangRes[Module1.SelectedLanguage].GetString("string_Save");
            MarginWriteButton.Text = LangRes[Module1.SelectedLanguage].GetString("string_Write");
            MarginListCreateLabel.Text = LangRes[Module1.SelectedLanguage].GetString("string_AppListInfo");


            //Set Advanced Features FeaturesGroupBox
            FeaturesGroupBox.Text = LangRes[Module1.SelectedLanguage].GetString("String_FeaturesGroupBox");
            PPSCheckBox.Text = LangRes[Module1.SelectedLanguage].GetString("String_PPSCheckBox");
            SkewToleranceCheckBox.Text = LangRes[Module1.SelectedLanguage].GetString("String_SkewToleranceCheckBox");
            PreloadCheckBox.Text = LangRes[Module1.SelectedLanguage].GetString("String_PreloadCheckBox");
            SetSettingsButton.Text = LangRes[Module1.SelectedLanguage].GetString("String_SetSettingsButton");
            GetSettingsButton.Text = LangRes[Module1.SelectedLanguage].GetString("String_GetSettingsButton");
            AdvFeaturesInfoTextBox.Text = LangRes[Module1.SelectedLanguage].GetString("String_AdvFeaturesInfoTextBox");
            slowEdgeDetectionCheckbox.Text = LangRes[Module1.SelectedLanguage].GetString("String_SlowEdgeDetectionCheckBox");
            ServiceIntervalLabel.Text = LangRes[Module1.SelectedLanguage].GetString("String_ServiceIntervalLabel");
            HourLabel.Text = LangRes[Module1.SelectedLanguage].GetString("String_HourLabel");
            preHeatSpitAfterLoadCheckbox.Text = LangRes[Module1.SelectedLanguage].GetString("String_PreHeatSpit");
            

            //Set Advanced Features USB NetworkScan ManualConnect
            UsbSelectFromListLabel.Text = LangRes[Module1.SelectedLanguage].GetString("String_UsbSelectFromListLabel");
            UsbEnumerateButton.Text = LangRes[Module1.SelectedLanguage].GetString("String_UsbEnumerateButton");
            EthSelectFromListLabel.Text = LangRes[Module1.SelectedLanguage].GetString("String_EthSelectFromListLabel");
            EthScanButton.Text = LangRes[Module1.SelectedLanguage].GetString("String_EthScanButton");
            SystemIPLabel.Text = LangRes[Module1.SelectedLanguage].GetString("String_SystemIPLabel");
            setIPandSubBtn.Text = LangRes[Module1.SelectedLanguage].GetString("String_SetIpAndSub");
            groupBoxNetScan.Text = LangRes[Module1.SelectedLanguage].GetString("NetScan");
            groupBoxNetManualConnect.Text = LangRes[Module1.SelectedLanguage].GetString("NetManual");
            labelIP.Text = LangRes[Module1.SelectedLanguage].GetString("IP_HOST");
            ManualHostnameConnectButton.Text = LangRes[Module1.SelectedLanguage].GetString("CONNECT");


            //Set Printer Status Tab ErrorStatusGroupBox ErrorStatusGroupBox
            SupplyStatusGroupBox.Text = LangRes[Module1.SelectedLanguage].GetString("String_SupplyStatusGroupBox");
            ErrorStatusGroupBox.Text = LangRes[Module1.SelectedLanguage].GetString("String_ErrorStatusGroupBox");


            //Set Printer Info Tab
            PrinterIDGroupBox.Text = LangRes[Module1.SelectedLanguage].GetString("String_PrinterIDGroupBox");
            MfgCaptionLabel.Text = LangRes[Module1.SelectedLanguage].GetString("String_MfgCaptionLabel");
            ModelCaptionLabel.Text = LangRes[Module1.SelectedLanguage].GetString("String_ModelCaptionLabel");
            SerialCaptionLabel.Text = LangRes[Module1.SelectedLanguage].GetString("String_SerialCaptionLabel");
            FmwCaptionLabel.Text = LangRes[Module1.SelectedLanguage].GetString("String_FmwCaptionLabel");


            //Set Service Tab
            ServiceGroupBox.Text = LangRes[Module1.SelectedLanguage].GetString("String_ServiceGroupBox");
            APAButton.Text = LangRes[Module1.SelectedLanguage].GetString("String_APAButton");
            ShelacButton.Text = LangRes[Module1.SelectedLanguage].GetString("String_ShelacButton");
            PHServiceButton.Text = LangRes[Module1.SelectedLanguage].GetString("String_PHServiceButton");
            NozzlePatternButton.Text = LangRes[Module1.SelectedLanguage].GetString("String_NozzlePatternButton");
            NWConfigButton.Text = LangRes[Module1.SelectedLanguage].GetString("String_NWConfigButton");
            // This button's text comes from the 'string_RecoverMotor' key rather than a key named
            // after the control.
            MaxxaStallButton.Text = LangRes[Module1.SelectedLanguage].GetString("string_RecoverMotor");
            ServiceInfoTextBox.Text = LangRes[Module1.SelectedLanguage].GetString("String_ServiceInfoTextBox");

            // Service page: More Button
            PageCountButton.Text = LangRes[Module1.SelectedLanguage].GetString("String_PageCountCaption");
            StrongCleanButton.Text = LangRes[Module1.SelectedLanguage].GetString("String_StrongCleanCaption");
            SpitOnPaperButton.Text = LangRes[Module1.SelectedLanguage].GetString("String_SpitOnPaperCaption");
            NozzleHealthCheckButton.Text = LangRes[Module1.SelectedLanguage].GetString("String_NozzleHealthCheck");
           

            //Set Copyright
            CopyrightLabel.Text = CompanyName + LangRes[Module1.SelectedLanguage].GetString("String_ZendanexCaptionLabel");
        }
        
        public void App_FileSaveBrowse()
        {
        }

        public void App_AppListComboAddItem()
        {  
            // Only non-empty text is added, and the same text goes into all three app-list combos.
            // Nothing checks for an existing entry, so adding a name twice lists it twice.
            if(! string.IsNullOrEmpty(AppListEditComboBox.Text))
            {
                AppListEditComboBox.Items.Add(AppListEditComboBox.Text);
                AppListComboBox.Items.Add(AppListEditComboBox.Text);
                AppListSaveComboBox.Items.Add(AppListEditComboBox.Text);

                ApplistEditCheckBox.Checked = false;
                // The list is saved only after all three combos hold the new name and edit mode is
                // turned off; the selection is cleared last.
                App_SaveAppListToFile();
                AppListEditComboBox.SelectedIndex = -1;
            }                                        
        }

        public void App_AppListComboDeleteItem()
        {
            String deletedName;
            // The name is kept before the edit box is cleared, because
            // App_DeleteMarginEntryFromFile is called with it at the end, after
            // AppListEditComboBox.Text has been set to empty.
            deletedName = AppListEditComboBox.Text;
            // The edit combo's SelectedItem removes the matching name from the other two combos
            // first. Removing it from the edit combo itself changes that combo's selection, so
            // that removal comes last.
            AppListComboBox.Items.Remove(AppListEditComboBox.SelectedItem);
            AppListSaveComboBox.Items.Remove(AppListEditComboBox.SelectedItem);
            AppListEditComboBox.Items.Remove(AppListEditComboBox.SelectedItem);
            ApplistEditCheckBox.Checked = false;
            AppListEditComboBox.Text = "";
            AppListEditComboBox.SelectedIndex = -1;
            // The app list is saved before App_DeleteMarginEntryFromFile is called with the kept
            // name.
            App_SaveAppListToFile();
            App_DeleteMarginEntryFromFile(deletedName);
        }

        public int App_FileParse(string string_FileName, string string_Format, ref string string_MatchingLine)
        {
            int int_LinesInFile = -1;

            try
            {
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, LangRes[Module1.SelectedLanguage].GetString("ExceptionError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }

            return int_LinesInFile;
        }
    }
}
