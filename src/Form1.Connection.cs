/*
 * Finds printers on the local network and talks to the chosen one. The two discovery routines each
 * send one UDP request, then poll a non-blocking socket for replies until more than 5000 ticks
 * have passed, write the sender addresses into a caller-supplied array and return the count.
 * Eth_ScanPrinters drives the SNMP routine, rechecks each address with
 * Printer_EthReadPrinterNameAndCheckForIDP1000 and fills EthSelectComboBox, pausing DevIDPollTimer
 * while it runs. The poll handler stops that timer, refreshes the USB or network port, reads and
 * checks the device ID, updates the connection state and menu buttons, and then restarts the
 * timer. Socket_SendPCLFile opens a new TCP connection to SNMPAgentIPAddressStr for each transfer,
 * so that address must be set first.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.Runtime.InteropServices;

namespace IDP1000
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns the number of replies and fills str_SrvlocReplyIPArray from index 0 with each
        /// sender address, in the order the replies arrive. Errors are shown in a message box, and
        /// the count collected up to that point is still returned.
        /// </summary>
        public int Socket_DiscoverPrintersSRVLOC(string[] str_SrvlocReplyIPArray)
        {
            IPEndPoint ipLocal = null;
            IPAddress ipa_sender = null;
            IPEndPoint epSender = null;
            IPEndPoint epFromEp = null;
            EndPoint refEp = null;
            IPEndPoint ipep = null;
            Socket sender = null;

            string str_BroadcastAddress = "224.0.1.60";

            // This is a Service Request (SrvRqst) packet to discover servers supporting the x-hpnp-discover service
            byte[] IPPDiscoverBytes = new byte[]
            {
                0x01, 0x06, 0x00, 0x2c, 0x00, 0x00, 0x65,
                0x6e, 0x00, 0x03, 0x48, 0x5c, 0x00, 0x00,
                0x00, 0x18, 0x73, 0x65, 0x72, 0x76, 0x69, 0x63, 0x65, 0x3a, 0x78, 0x2d, 0x68, 0x70, 0x6e, 0x70,
                0x2d, 0x64, 0x69, 0x73, 0x63, 0x6f, 0x76, 0x65, 0x72, 0x3a, 0x00, 0x00, 0x00, 0x00
            };

            int ByteSize;
            int received = 0;
            int SrvLocReplyCounter = 0;
            string IP_Adress = "";
            string tmp_pIP_Adress = "";
            UInt32 dwTickCount;
            UTF8Encoding UTF8 = new UTF8Encoding();
            Byte[] ReceiveBuffer = new Byte[8192];
            string[] strResult = new string[255];
            int result;

            try
            {
                // The label is reset on every call and then has the adapter text, or the
                // no-adapter text, appended to it.
                SystemIPLabel.Text = (LangRes[Module1.SelectedLanguage].GetString("String_SystemIPLabel"));

                //locate IP adress and subnet mask
                Eth_GetLocalIPAddressAndSubnetMask(ref IP_Adress);

                if (!string.IsNullOrEmpty(IP_Adress))
                {
                    SystemIPLabel.Text += (IP_Adress);
                    result = IP_Adress.IndexOf(">");
                    tmp_pIP_Adress = IP_Adress.Substring(0, result).Trim();
                }
                else
                    SystemIPLabel.Text += (LangRes[Module1.SelectedLanguage].GetString("String_NoActiveAdapter"));

                //get system IP address
                if (!string.IsNullOrEmpty(tmp_pIP_Adress))
                {
                    //bind selected adapter to listen for printer respond
                    ipa_sender = IPAddress.Parse(tmp_pIP_Adress);
                    // Port 0 lets the OS pick a free local port. Binding to the adapter's address
                    // makes the request leave through that adapter, and replies come back on it.
                    // With no adapter found, the socket binds to IPAddress.Any.
                    ipLocal = new IPEndPoint(ipa_sender, 0);
                }
                else
                    ipLocal = new IPEndPoint(IPAddress.Any, 0);

                //create the udp-socket
                sender = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                sender.SendTimeout = 200;
                sender.ReceiveTimeout = 2000;
                sender.Bind(ipLocal);

                sender.Blocking = true;
                sender.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.PacketInformation, 1);
                sender.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 2000);
                // Turning multicast loopback off keeps this host from receiving its own multicast
                // request, which the loop would otherwise count as a reply.
                sender.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastLoopback, 0);
                sender.SetSocketOption(SocketOptionLevel.Udp, SocketOptionName.Debug, 0);

                ipa_sender = IPAddress.Parse(str_BroadcastAddress);
                epSender = new IPEndPoint(ipa_sender, 427);
                epFromEp = new IPEndPoint(IPAddress.Any, 0);
                // refEp is passed by ref to ReceiveFrom, which overwrites it with the source
                // endpoint of each datagram it receives.
                refEp = epFromEp;

                //send Request Packet
                ByteSize = sender.SendTo(IPPDiscoverBytes, IPPDiscoverBytes.Length, SocketFlags.None, epSender);

                // Replies are only awaited when the whole packet went out. A short send skips the
                // loop, and the method returns 0.
                if (ByteSize == IPPDiscoverBytes.Length)
                {
                    // In non-blocking mode, ReceiveFrom throws a would-block error instead of
                    // waiting. This lets the loop poll and enforce its own 5000-tick deadline.
                    sender.Blocking = false;

                    //listen for printer's respond
                    SrvLocReplyCounter = 0;
                    dwTickCount = Module1.GetTickCount();
                    do
                    {
                        try
                        {
                            received = 0;
                            // received is set to 0 first, so it is still 0 when ReceiveFrom
                            // throws. Only the would-block branch below sets it back to 1 to keep
                            // the loop going.
                            received = sender.ReceiveFrom(ReceiveBuffer, SocketFlags.None, ref refEp);

                            if (received != 0)
                            {
                                ipep = (IPEndPoint)refEp;
                                strResult[SrvLocReplyCounter] = UTF8.GetString(ReceiveBuffer);
                                // The caller's array needs one slot per reply, duplicates
                                // included, because nothing here removes repeats. The loop stops
                                // once strResult is full.
                                str_SrvlocReplyIPArray[SrvLocReplyCounter] = ipep.Address.ToString();
                                SrvLocReplyCounter++;
                            }
                            else
                                Module1.Sleep(300);
                        }
                        catch (Exception se)
                        {
                            // Would-block means no datagram is waiting yet. The loop sleeps 200,
                            // leaves once more than 5000 ticks have passed since the send, and
                            // otherwise forces received to 1 so the while condition keeps polling.
                            // Any other error shows a message and leaves received at 0, which ends
                            // the loop.
                            if (Module1.GetLastError() == Module1.WSAEWOULDBLOCK)
                            {
                                Module1.Sleep(200);
                                if ((Module1.GetTickCount() - dwTickCount) > 5000)
                                    break;
                                received = 1;
                            }
                            else
                                MessageBox.Show("Error = " + Module1.GetLastError() + " Exception = " + se.Message);
                        }

                    } while ((received > 0) && (SrvLocReplyCounter < strResult.Length));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MessageBoxCaption);
            }
            finally
            {
                // Close runs on every path, including after exceptions, so the socket is released
                // even when discovery fails.
                if (sender != null)
                {
                    if (sender.Connected)
                        sender.Shutdown(SocketShutdown.Both);
                    sender.Close();
                }
            }

            return SrvLocReplyCounter;
        }

        /// <summary>
        /// Clears the printer list, runs SNMP discovery, and adds to EthSelectComboBox only the
        /// addresses that pass the printer check. The scan button, cursor and poll timer are
        /// restored in finally, whether or not the scan throws.
        /// </summary>
        public void Eth_ScanPrinters()
        {
            bool blnRefreshTimer = false;
            int i;
            // 8092 slots match the receive cap in Eth_SNMPDiscoverPrinterBroadcast, so the
            // deduplicated addresses it writes here always fit.
            string[] strPrinterReplyIP = new string[8092];
            int PrinterReplyCount;
            Cursor CursorState;
            string PrinterSerialNum = null;

            //init
            EthSelectComboBox.Items.Clear();
            EthScanButton.Enabled = false;
            CursorState = Cursor;

            try
            {
                Cursor = Cursors.WaitCursor;
                // DoEvents repaints the cleared list, the disabled button and the wait cursor
                // before the blocking network work starts.
                Application.DoEvents();

                //printer poll timer off
                if (DevIDPollTimer.Enabled == true)
                {
                    // The flag records whether the timer was running, so finally only restarts it
                    // in that case. Pausing it keeps poll ticks from being handled while the
                    // message boxes and DoEvents below pump messages.
                    blnRefreshTimer = true;
                    DevIDPollTimer.Enabled = false;
                }

                //send printer discovery request via SNMP , (UDP) port 161 
                if (BroadcastRadioButton.Checked == true)
                {
                    MessageBox.Show("SNMP printer discovery: Port 161 (UDP/IP), Broadcast address: 255.255.255.255");
                    // Address type 2 selects limited broadcast and type 1 selects multicast. When
                    // neither radio button is checked, the last branch also uses multicast. Type
                    // 3, the directed broadcast, is never requested from here.
                    PrinterReplyCount = Eth_SNMPDiscoverPrinterBroadcast(strPrinterReplyIP, 2);
                }
                else if (MulticastRadioButton.Checked == true)
                {
                    MessageBox.Show("SNMP printer discovery: Port 161 (UDP/IP), Multicast address: 224.0.1.60");
                    PrinterReplyCount = Eth_SNMPDiscoverPrinterBroadcast(strPrinterReplyIP, 1);
                }
                else
                {
                    MessageBox.Show("SNMP printer discovery: Port 161 (UDP/IP), Multicast address: 224.0.1.60");
                    PrinterReplyCount = Eth_SNMPDiscoverPrinterBroadcast(strPrinterReplyIP, 1);
                }

                if (PrinterReplyCount > 0)
                {
                    for (i = 0; i < PrinterReplyCount; i++)
                    {
                        //check again for supported printer and get printer name
                        if (Printer_EthReadPrinterNameAndCheckForIDP1000(strPrinterReplyIP[i], ref PrinterSerialNum) == true)
                            EthSelectComboBox.Items.Add(PrinterSerialNum + " > " + strPrinterReplyIP[i]);
                    }
                }

                // With entries present, the label prompts the user to pick one. With none, the
                // user is told that no network printer was found.
                if (EthSelectComboBox.Items.Count > 0)
                    EthSelectFromListLabel.Visible = true;
                else
                {
                    EthSelectFromListLabel.Visible = false;
                    MessageBox.Show(LangRes[Module1.SelectedLanguage].GetString("String_NoNWPrinters"), MessageBoxCaption);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MessageBoxCaption);
            }
            finally
            {
                if (blnRefreshTimer == true)
                    DevIDPollTimer.Enabled = true;

                EthScanButton.Enabled = true;
                Cursor = CursorState;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Sends one SNMP get-request and returns how many distinct addresses answered, stored in
        /// str_PrinterReplyIPArray from index 0. enum_AddressType 1 uses multicast, 2 limited
        /// broadcast and 3 a directed broadcast built from the local address and mask. Any other
        /// value keeps 255.255.255.255. With no active adapter, nothing is sent and 0 is returned.
        /// </summary>
        public int Eth_SNMPDiscoverPrinterBroadcast(string[] str_PrinterReplyIPArray, int enum_AddressType)
        {
            IPEndPoint ipLocal = null;
            IPEndPoint epSender = null;
            IPEndPoint epFromEp = null;
            // Holds the raw reply endpoints, repeats included, before they are collapsed to unique
            // addresses.
            IPEndPoint[] ipa_senderResult = new IPEndPoint[8092];
            Socket sender = null;

            string ip_Address = "255.255.255.255";

            //SNMP get-request, community "public" (1.3.6.1.2.1.43.5.1.1.1.1)
            byte[] SNMP_BroadcastData = new byte[]
            {
                0x30, 0x29, 0x02, 0x01, 0x00, 0x04, 0x06, 0x70, 0x75, 0x62, 0x6c, 0x69, 0x63, 0xA0, 0x1C, 0x02,
                0x01, 0x01, 0x02, 0x01, 0x00, 0x02, 0x01, 0x00, 0x30, 0x11, 0x30, 0x0F, 0x06, 0x0B, 0x2B, 0x06,
                0x01, 0x02, 0x01, 0x2B, 0x05, 0x01, 0x01, 0x01, 0x01, 0x05, 0x00
            };

            int ByteSize;
            int received = 0;
            int ip_AddressCount;
            char[] seperator = new char[1];
            string[] words;
            string tmp_pIP_Address = ip_Address;
            string tmp_IP_Mask = ip_Address;
            int result;
            string IP_Adress = "";
            UInt32 dwTickCount;
            bool OldEntry = false;
            int IP_PrintersFoundCounter = 0;
            int s, s1;
            Byte[] msg = new Byte[8192];
            EndPoint Remote;

            try
            {
                SystemIPLabel.Text = LangRes[Module1.SelectedLanguage].GetString("String_SystemIPLabel");

                //locate IP adress and subnet mask
                Eth_GetLocalIPAddressAndSubnetMask(ref IP_Adress);

                if (!string.IsNullOrEmpty(IP_Adress))
                {
                    //bind selected adapter to listen for printer respond
                    SystemIPLabel.Text += (IP_Adress);
                    result = IP_Adress.IndexOf(">");
                    tmp_pIP_Address = IP_Adress.Substring(0, result).Trim();
                    // The text after ">" is the subnet mask. It is only used for the
                    // directed-broadcast case.
                    tmp_IP_Mask = IP_Adress.Substring(result + 1).Trim();

                    if (enum_AddressType == 1)
                        ip_Address = "224.0.1.60";   //multicast address
                    else if (enum_AddressType == 3)
                    {
                        //directed broadcast
                        seperator[0] = '.';
                        words = tmp_pIP_Address.Split(seperator);

                        if (string.Equals(tmp_IP_Mask, "255.255.0.0"))
                            ip_Address = words[0] + "." + words[1] + "." + "255" + "." + "255";
                        else if (string.Equals(tmp_IP_Mask, "255.255.255.0"))
                            ip_Address = words[0] + "." + words[1] + "." + words[2] + "." + "255";
                    }
                    else if (enum_AddressType == 2)
                        ip_Address = "255.255.255.255";		//limited broadcast

                    // Unlike the SRVLOC routine, this has no IPAddress.Any fallback, because this
                    // branch only runs when an adapter address was found.
                    ipLocal = new IPEndPoint(IPAddress.Parse(tmp_pIP_Address), 0);

                    //create the udp-socket
                    sender = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    sender.SendTimeout = 200;
                    sender.ReceiveTimeout = 2000;
                    sender.Bind(ipLocal);

                    sender.Blocking = true;
                    sender.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.PacketInformation, 1);
                    sender.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 2000);
                    sender.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastLoopback, 0);
                    sender.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.DontRoute, false);
                    sender.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
                    sender.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.ReuseAddress, 4);
                    // A multicast TTL above the default of 1 lets the multicast request pass
                    // through routers.
                    sender.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, 4);

                    //Network printer detection via SNMP server query
                    epSender = new IPEndPoint(IPAddress.Parse(ip_Address), 161);
                    epFromEp = new IPEndPoint(IPAddress.Any, 0);
                    Remote = epFromEp;

                    //send Request Packet
                    ByteSize = sender.SendTo(SNMP_BroadcastData,
                        SNMP_BroadcastData.Length,
                        SocketFlags.None, epSender);

                    //wait for printer's respond
                    if (ByteSize == SNMP_BroadcastData.Length)
                    {

                        sender.Blocking = false;
                        ip_AddressCount = 0;

                        //listen for printer's respond
                        dwTickCount = Module1.GetTickCount();
                        do
                        {
                            try
                            {
                                received = 0;
                                received = sender.ReceiveFrom(msg, SocketFlags.None, ref Remote);

                                if (received != 0)
                                {
                                    // The guard keeps writes inside ipa_senderResult, and the
                                    // while condition ends the loop at the same limit.
                                    if (ip_AddressCount < 8092)
                                    {
                                        ipa_senderResult[ip_AddressCount] = (IPEndPoint)Remote;
                                        ip_AddressCount++;
                                    }

                                }
                                else
                                    Module1.Sleep(300);
                            }
                            catch (Exception se)
                            {
                                // This checks the SocketException's own error code to tell an
                                // empty receive queue apart from a real error. A real error shows
                                // a message and ends the loop, because received stays 0.
                                if ((se is SocketException) && (((SocketException)se).ErrorCode == Module1.WSAEWOULDBLOCK))
                                {
                                    Module1.Sleep(200);
                                    if ((Module1.GetTickCount() - dwTickCount) > 5000)
                                        break;
                                    received = 1;
                                }
                                else
                                    MessageBox.Show("Error = " + Module1.GetLastError() + " Exception:" + se.Message);
                            }
                        } while ((received > 0) && (ip_AddressCount < 8092));

                        //got some printer replies ?
                        if (ip_AddressCount > 0)
                        {
                            IP_PrintersFoundCounter = 0;
                            // Collapses replies to unique sender addresses, ignoring the source
                            // port. So str_PrinterReplyIPArray[0..IP_PrintersFoundCounter) holds
                            // each address once, in order of first reply.
                            for (s = 0; s < ip_AddressCount; s++)
                            {
                                OldEntry = false;

                                //check same result (same ip port)
                                for (s1 = 0; s1 < IP_PrintersFoundCounter; s1++)
                                {
                                    // Addresses are compared as text against the entries kept so
                                    // far. For example, replies from A:161, B:161 and A:161 give
                                    // ["A", "B"] and a count of 2.
                                    if ((string.Equals(ipa_senderResult[s].Address.ToString(), str_PrinterReplyIPArray[s1])))
                                    {
                                        OldEntry = true;
                                        break;
                                    }
                                }

                                if (OldEntry == false)
                                {
                                    str_PrinterReplyIPArray[IP_PrintersFoundCounter] = ipa_senderResult[s].Address.ToString();
                                    IP_PrintersFoundCounter++;
                                }
                            }
                        }
                    }
                }
                else
                    SystemIPLabel.Text += (LangRes[Module1.SelectedLanguage].GetString("String_NoActiveAdapter"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MessageBoxCaption);
            }
            finally
            {
                if (sender != null)
                {
                    if (sender.Connected)
                        sender.Shutdown(SocketShutdown.Both);
                    sender.Close();
                }
            }

            return IP_PrintersFoundCounter;
        }

        /// <summary>
        /// Copies DataByteSize bytes from DataBuff into a managed array and sends them over a new
        /// TCP connection to PrinterDataPort. It returns false only when an exception occurs. It
        /// returns true when no printer address is set, even though nothing is sent. DataBuff must
        /// stay valid for DataByteSize bytes during the call.
        /// </summary>
        public unsafe bool Socket_SendPCLFile(Byte* DataBuff, int DataByteSize)
        {
            bool Success = true;
            Socket sender = null;
            Byte[] filebuffer;

            // The array is allocated before the try block, so an exception here leaves the method
            // instead of reaching the message box.
            filebuffer = new Byte[DataByteSize];

            try
            {
                if (!string.IsNullOrEmpty(SNMPAgentIPAddressStr))   //printer IP address must be determined before first file transfer
                {
                    sender = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                    IPAddress serverAddr = IPAddress.Parse(SNMPAgentIPAddressStr);
                    // Connect blocks until the connection is made or throws. The catch turns a
                    // refused or unreachable printer into a false result.
                    sender.Connect(serverAddr, PrinterDataPort);

                    if (sender.Connected == true)
                    {
                        Marshal.Copy((IntPtr)DataBuff, filebuffer, 0, DataByteSize);
                        sender.SendTimeout = 200;
                        sender.Send(filebuffer);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Success = false;
            }
            finally
            {
                if (sender != null)
                {
                    // Shutdown is only valid on a connected socket. Close then releases it on
                    // every path.
                    if (sender.Connected == true)
                        sender.Shutdown(SocketShutdown.Both);
                    sender.Close();
                }
            }
            return Success;
        }

        /// <summary>
        /// Checks the USB port or pings the network printer, depending on which radio button is
        /// checked. If neither is checked, it takes the failure path. On failure it shows the
        /// disconnected logo and a gold "not found" label, and sets USBErrorCode to 2. On success
        /// it sets the label back to white and USBErrorCode to 0.
        /// </summary>
        public bool App_RefreshPrinterPort()
        {
            bool blnSuccess = false;
            if (USBRadioButton.Checked == true)
                blnSuccess = RefreshUSBPort();
            else if (EthRadioButton.Checked == true)
                blnSuccess = Socket_PingPrinter();

            //port or network connection error
            if (blnSuccess == false)
            {
                //>>>>>>>>>> Fehler: Drucker nicht gefunden >>>>>>>>>>
                App_ShowPortConnectionLogo(false);
                PrinterNameLabel.ForeColor = Color.Gold;
                PrinterNameLabel.Text = LangRes[Module1.SelectedLanguage].GetString("PrinterNotFoundText");
                PrinterMSLabel.Text = "";

                USBErrorCode = 2;

                // The flag makes the sound play once per outage. Success clears it, so the next
                // disconnect plays the sound again.
                if (Module1.USBDiconnectSoundPlayed == false)
                {
                    System.Media.SystemSounds.Asterisk.Play();
                    Module1.USBDiconnectSoundPlayed = true;
                }
            }
            else
            {
                //>>>>>>>>>> Drucker gefunden >>>>>>>>>>
                PrinterNameLabel.ForeColor = Color.White;
                App_ShowPortConnectionLogo(true);
                USBErrorCode = 0;
                Module1.USBDiconnectSoundPlayed = false;
            }

            return blnSuccess;
        }

        /// <summary>
        /// Enables the group box of the active transport and hides the other transport's icons. It
        /// then shows either the connected or the disconnected icon, with DoEvents repainting at
        /// once. When neither radio button is checked, nothing changes.
        /// </summary>
        public void App_ShowPortConnectionLogo(bool PrinterConnection)
        {
            if (USBRadioButton.Checked == true)
            {
                EthGroupBox.Enabled = false;
                USBGroupBox.Enabled = true;
                TCPDisconnectedPic.Visible = false;
                TCPConnectedPic.Visible = false;

                if (PrinterConnection == true)
                {
                    USBDisconnectedPic.Visible = false;
                    USBConnectedPic.Visible = true;
                    Application.DoEvents();
                }
                else
                {
                    USBConnectedPic.Visible = false;
                    USBDisconnectedPic.Visible = true;
                    Application.DoEvents();
                }
            }
            else if (EthRadioButton.Checked == true)
            {
                USBGroupBox.Enabled = false;
                EthGroupBox.Enabled = true;
                USBDisconnectedPic.Visible = false;
                USBConnectedPic.Visible = false;

                // The prompt is only visible when scanned printers exist but none is selected yet.
                if ((EthSelectComboBox.Items.Count > 0) && (EthSelectComboBox.SelectedIndex == -1))
                    EthSelectFromListLabel.Visible = true;
                else
                    EthSelectFromListLabel.Visible = false;

                if (PrinterConnection == true)
                {
                    TCPDisconnectedPic.Visible = false;
                    TCPConnectedPic.Visible = true;
                    Application.DoEvents();
                }
                else
                {
                    TCPConnectedPic.Visible = false;
                    TCPDisconnectedPic.Visible = true;
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Returns true only when the port refresh succeeds, a device ID starting with "MFG:" is
        /// read, and Printer_DetectSupportedPrinter accepts it. The name is read before the support
        /// check. The machine state and printhead status are only read for a supported printer.
        /// </summary>
        public bool App_UpdateDevIDStatus()
        {
            bool blnStatus = false;	//failed


            if (App_RefreshPrinterPort() == true)  //checks usb port / network connection
            {
                GetDeviceID(ref PrinterDevIDStr);

                if (!string.IsNullOrEmpty(PrinterDevIDStr))   // <<< Device ID message received
                {
                    Printer_GetPrinterName(false);

                    //supported printer ?
                    if (Printer_DetectSupportedPrinter() == true)
                    {
                        Printer_GetPrinterMS(false);
                        Printer_GetPrintheadStatus(false);
                        blnStatus = true;	//ok
                    }
                }
            }
            return blnStatus;
        }

        /// <summary>
        /// The timer is stopped first, so a tick cannot re-enter this handler while the work below
        /// pumps messages, and it is restarted at the end. Connected and the tab redraw only change
        /// when the state flips, so the tabs repaint once per transition.
        /// </summary>
        public void App_DevIDPollEventHandler()
        {

            Application.DoEvents();
            DevIDPollTimer.Enabled = false;

            if ((App_UpdateDevIDStatus() == true) && (Printer_MachineState == PrinterStateIdle))
            {
                App_ActivateMainMenuButtons(true);
                if (Connected == false)
                {
                    Connected = true;
                    MainTabControl.Invalidate();
                }
            }
            else
            {
                App_ActivateMainMenuButtons(false);
                if (Connected == true)
                {
                    Connected = false;
                    MainTabControl.Invalidate();
                }
            }

            // On the status tab, the info is refreshed and the timing flag is reset. On other
            // tabs, machine states 2 or 4 start a timer on the first poll and switch to the status
            // tab once more than 3000 ticks have passed. For example, state 4 first seen at tick
            // 10000 switches at a poll at tick 13500.
            if (MainTabControl.SelectedTab == StatusTabPage)
            {
                App_DisplayPrinterStatusInfo();
                Module1.g_MSTimeout = 0;
            }
            else
            {
                switch (Printer_MachineState)
                {
                    case 2:
                    case 4:

                        if (Module1.g_MSTimeout == 0)
                        {
                            Module1.g_MSTickCount = (int)Module1.GetTickCount();
                            Module1.g_MSTimeout = 1;
                        }
                        else if (((int)Module1.GetTickCount() - Module1.g_MSTickCount) > 3000)
                        {
                            MainTabControl.SelectedTab = StatusTabPage;
                            Module1.g_MSTimeout = 0;
                        }
                        break;

                    default:
                        // Any other state clears the flag, so the 3000-tick wait starts over the
                        // next time state 2 or 4 appears.
                        Module1.g_MSTimeout = 0;
                        break;
                }
            }

            DevIDPollTimer.Enabled = true;
        }

        /// <summary>
        /// Reads the device ID over USB or SNMP and returns that reader's status. The string is
        /// only kept when it is at least 4 characters long and "MFG:" is found within its first 4
        /// characters, i.e. it starts with "MFG:". For example, "MFG:X;CMD:Y" is kept and "XMFG:"
        /// is cleared. With neither radio button checked, the status is 0 and the string is left
        /// unchanged.
        /// </summary>
        public int GetDeviceID(ref string DevIDBufferStr)
        {
            int Status = 0;

            if (USBRadioButton.Checked == true)
                Status = USB_GetDeviceID(ref DevIDBufferStr);
            else if (EthRadioButton.Checked == true)
                Status = SNMP_GetDeviceID(ref DevIDBufferStr, SNMPAgentIPAddressStr);

            if ((!string.IsNullOrEmpty(DevIDBufferStr)) && ((DevIDBufferStr.Length < 4) || (DevIDBufferStr.IndexOf("MFG:", 0, 4) == -1)))
                DevIDBufferStr = "";

            return Status;
        }

        public void App_MSBlinking()
        {
            // Disabling the timer before setting Interval and re-enabling it restarts the count,
            // so each toggle is followed by a full 500 ms wait.
            MSBlinkTimer.Enabled = false;

            if (PrinterMSLabel.Visible == true)
                PrinterMSLabel.Visible = false;
            else
                PrinterMSLabel.Visible = true;

            MSBlinkTimer.Interval = 500;
            MSBlinkTimer.Enabled = true;
            Application.DoEvents();
        }

        /// <summary>
        /// Paints the new button dark and the previously selected one light, then records the new
        /// button. OldMenuButton must already hold a button before the first call. Choosing the
        /// same button again only repaints it dark.
        /// </summary>
        public void App_SetSelectedMenuButtonColor(Button NewButton)
        {
            Color DarkColor = Color.FromArgb(60, 60, 60);
            Color LightColor = Color.FromArgb(100, 100, 100);

            NewButton.BackColor = DarkColor;

            if (OldMenuButton != NewButton)
            {
                OldMenuButton.BackColor = LightColor;
                OldMenuButton = NewButton;
            }
        }
    }
}
