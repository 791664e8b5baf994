/*
 * Moves the Advanced tab's settings between the form and the printer, and starts service and
 * skew/pinch actions, all through Printer_Inquire, Printer_Set and Printer_Execute with the PJL_
 * keys and action tables. App_ReadSettings sets ServiceIntervallTimeSupport, and App_WriteSettings
 * reads it, so the interval is only written after a read has found it. App_SetIPandSub checks both
 * addresses before it sends either.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace IDP1000
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads the printer settings into the Advanced tab; false when the printer does not answer.
        /// </summary>
        public bool App_ReadSettings()
        {
            // An empty PPS reply counts as no answer and stops the read before any control
            // changes, so the tab keeps its previous values.
            string pps = Printer_Inquire(PJL_PPS);

            if (string.IsNullOrEmpty(pps))
                return false;

            try
            {
                PPSCheckBox.Checked = !string.Equals(pps, SettingOff);
                PPSComboBox.SelectedIndex = PPSComboBox.Items.IndexOf(pps);

                // An empty or non-numeric reply makes int.Parse throw, and so does a value outside
                // the up-down's range. The catch reports it and returns false, with the earlier
                // controls already updated.
                int skewTolerance = int.Parse(Printer_Inquire(PJL_SKEWTOLERANCE));
                SkewToleranceCheckBox.Checked = (skewTolerance != 0);
                SkewToleranceUpDown.Value = skewTolerance;

                PreloadCheckBox.Checked = string.Equals(Printer_Inquire(PJL_PRELOAD), SettingOn);
                slowEdgeDetectionCheckbox.Checked = string.Equals(Printer_Inquire(PJL_SLOWEDGE), SettingOn);
                preHeatSpitAfterLoadCheckbox.Checked = string.Equals(Printer_Inquire(PJL_PREHEATSPIT), SettingOn);

                string serviceInterval = Printer_Inquire(PJL_SERVICEINTERVAL);
                ServiceIntervallTimeSupport = !string.IsNullOrEmpty(serviceInterval);
                groupBoxServiceIntervall.Enabled = ServiceIntervallTimeSupport;
                if (ServiceIntervallTimeSupport)
                    numericUpDownServiceIntervallTime.Value = int.Parse(serviceInterval);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, LangRes[Module1.SelectedLanguage].GetString("ExceptionError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Writes the Advanced tab's settings to the printer; a setting turned off is written as 0.
        /// </summary>
        public void App_WriteSettings()
        {
            // The && chain stops at the first Printer_Set that returns false, so the later
            // settings are skipped. PPS is sent as SettingOff when no item is selected.
            bool success = Printer_Set(PJL_PPS, (PPSCheckBox.Checked && (PPSComboBox.SelectedIndex >= 0)) ? PPSComboBox.Text : SettingOff)
                && Printer_Set(PJL_SKEWTOLERANCE, SkewToleranceCheckBox.Checked ? ((int)SkewToleranceUpDown.Value).ToString() : SettingOff)
                && Printer_Set(PJL_PRELOAD, PreloadCheckBox.Checked ? SettingOn : SettingOff)
                && Printer_Set(PJL_SLOWEDGE, slowEdgeDetectionCheckbox.Checked ? SettingOn : SettingOff)
                && Printer_Set(PJL_PREHEATSPIT, preHeatSpitAfterLoadCheckbox.Checked ? SettingOn : SettingOff);

            // The result of the interval's own send is not checked.
            if (success && ServiceIntervallTimeSupport)
                Printer_Set(PJL_SERVICEINTERVAL, ((int)numericUpDownServiceIntervallTime.Value).ToString());
        }

        /// <summary>
        /// Sends the IP address and subnet mask of the Advanced tab to the printer, if both are
        /// four octets of 0 to 255.
        /// </summary>
        public void App_SetIPandSub()
        {
            ChangeIP = setIPTextBox.Text.Trim();
            ChangeSUBNET = setSubTextBox.Text.Trim();

            if (!App_IsIPAddress(ChangeIP) || !App_IsIPAddress(ChangeSUBNET))
            {
                MessageBox.Show("Invalid IP address or subnet mask: " + ChangeIP + " / " + ChangeSUBNET, MessageBoxCaption);
                return;
            }

            if (Printer_Set(PJL_IPADDRESS, ChangeIP) && Printer_Set(PJL_SUBNETMASK, ChangeSUBNET))
                Printer_GetIPAddress();
        }

        /// <summary>
        /// Needs exactly four dot-separated pieces of one to three characters, each accepted by
        /// valid_digit and at most 255. A piece "256" passes the length test and fails the 255
        /// test. Two adjacent dots give an empty piece, which fails at once.
        /// </summary>
        private unsafe bool App_IsIPAddress(string AddressStr)
        {
            string[] octets = AddressStr.Split('.');

            if (octets.Length != 4)
                return false;

            foreach (string octet in octets)
            {
                if ((octet.Length == 0) || (octet.Length > 3))
                    return false;

                // valid_digit takes a raw sbyte pointer, so the octet is copied into a
                // zero-terminated ASCII array, and fixed pins that array while it is read.
                fixed (byte* digits = Encoding.ASCII.GetBytes(octet + "\0"))
                {
                    if (valid_digit((sbyte*)digits) == 0)
                        return false;
                }

                if (int.Parse(octet) > 255)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 1 APA, 2 Shelac, 3 printhead service, 4 nozzle pattern, 5 network configuration page,
        /// 6 strong clean, 7 page count, 8 spit on paper, 9 nozzle health check.
        /// </summary>
        public void App_ExecuteServiceCommands(int ServiceCommand)
        {
            // Page count is an inquiry, not an action, so 7 never indexes PJL_ServiceActions. An
            // empty reply shows nothing.
            if (ServiceCommand == 7)
            {
                string pageCount = Printer_Inquire(PJL_PAGECOUNT);
                if (!string.IsNullOrEmpty(pageCount))
                    MessageBox.Show(LangRes[Module1.SelectedLanguage].GetString("String_PageCountCaption") + ": " + pageCount, MessageBoxCaption);
            }
            else if ((ServiceCommand >= 1) && (ServiceCommand < PJL_ServiceActions.Length))
                Printer_Execute(PJL_ServiceActions[ServiceCommand]);
        }

        /// <summary>
        /// 1 skew lift, 2 pinch lift, 3 pinch/skew reset, 4 stall recovery.
        /// </summary>
        public void App_SkewPinchMove(int MoveCommand)
        {
            // Zero, negative numbers and indices past the end of the table are ignored without a
            // message.
            if ((MoveCommand >= 1) && (MoveCommand < PJL_SkewPinchActions.Length))
                Printer_Execute(PJL_SkewPinchActions[MoveCommand]);
        }
    }
}
