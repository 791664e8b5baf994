using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace IDP1000
{
    public partial class Form1 : Form
    {
        // SNMP object of the printer's IEEE 1284 device ID
        private static readonly byte[] DeviceIDOid = new byte[] { 0x2B, 0x06, 0x01, 0x04, 0x01, 0x0B, 0x02, 0x03, 0x09, 0x01, 0x01, 0x07, 0x00 };
        private const int PrinterDataPort = 9100;
        private const int EthTimeoutMilliSec = 1000;
        private int SNMPRequestID;

        /// <summary>
        /// "address > mask" of the first active IPv4 adapter that is not the loopback, "" when none.
        /// </summary>
        public void Eth_GetLocalIPAddressAndSubnetMask(ref string IPAddressAndMask)
        {
            IPAddressAndMask = "";

            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                if ((adapter.OperationalStatus != OperationalStatus.Up) || (adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback))
                    continue;

                foreach (UnicastIPAddressInformation address in adapter.GetIPProperties().UnicastAddresses)
                {
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        IPAddressAndMask = address.Address + " > " + address.IPv4Mask;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The IPv4 address of an address or host name, null when it can't be resolved.
        /// </summary>
        public IPAddress Eth_ResolveAddress(string AddressStr)
        {
            try
            {
                foreach (IPAddress address in Dns.GetHostAddresses(AddressStr.Trim()))
                {
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                        return address;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Reads the device ID by SNMP v1 GET (community "public"). Returns 0 on success;
        /// otherwise -1 and an empty DevIDBufferStr.
        /// </summary>
        public int SNMP_GetDeviceID(ref string DevIDBufferStr, string AddressStr)
        {
            Socket sender = null;
            byte[] ReceiveBuffer = new byte[8192];

            DevIDBufferStr = "";

            try
            {
                IPAddress address = string.IsNullOrEmpty(AddressStr) ? null : Eth_ResolveAddress(AddressStr);
                if (address == null)
                    return -1;

                SNMPRequestID = (SNMPRequestID + 1) & 0x7FFF;
                byte[] varBind = SNMP_Tlv(0x30, SNMP_Tlv(0x30, SNMP_Tlv(0x06, DeviceIDOid), new byte[] { 0x05, 0x00 }));
                byte[] pdu = SNMP_Tlv(0xA0, SNMP_Tlv(0x02, new byte[] { (byte)(SNMPRequestID >> 8), (byte)SNMPRequestID }),
                    new byte[] { 0x02, 0x01, 0x00, 0x02, 0x01, 0x00 }, varBind);
                byte[] request = SNMP_Tlv(0x30, new byte[] { 0x02, 0x01, 0x00 }, SNMP_Tlv(0x04, Encoding.ASCII.GetBytes("public")), pdu);

                sender = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                sender.ReceiveTimeout = EthTimeoutMilliSec;
                sender.SendTo(request, new IPEndPoint(address, 161));

                EndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                int received = sender.ReceiveFrom(ReceiveBuffer, ref remote);

                // message > response PDU > (request id, error status, error index, bindings) > binding > (name, value)
                int pos = 0, end = received, length;
                SNMP_ReadTlv(ReceiveBuffer, ref pos, out length);
                SNMP_SkipTlv(ReceiveBuffer, ref pos);
                SNMP_SkipTlv(ReceiveBuffer, ref pos);
                if (SNMP_ReadTlv(ReceiveBuffer, ref pos, out length) != 0xA2)
                    return -1;
                SNMP_SkipTlv(ReceiveBuffer, ref pos);
                int errorStatusTag = SNMP_ReadTlv(ReceiveBuffer, ref pos, out length);
                if ((errorStatusTag != 0x02) || (ReceiveBuffer[pos] != 0))
                    return -1;
                pos += length;
                SNMP_SkipTlv(ReceiveBuffer, ref pos);
                SNMP_ReadTlv(ReceiveBuffer, ref pos, out length);
                SNMP_ReadTlv(ReceiveBuffer, ref pos, out length);
                SNMP_SkipTlv(ReceiveBuffer, ref pos);
                if ((SNMP_ReadTlv(ReceiveBuffer, ref pos, out length) != 0x04) || (pos + length > end))
                    return -1;

                DevIDBufferStr = Encoding.ASCII.GetString(ReceiveBuffer, pos, length);
                return 0;
            }
            catch (Exception)
            {
                DevIDBufferStr = "";
                return -1;
            }
            finally
            {
                if (sender != null)
                    sender.Close();
            }
        }

        // A BER element: tag, length and the given contents one after the other
        private static byte[] SNMP_Tlv(byte Tag, params byte[][] Contents)
        {
            int length = 0;
            foreach (byte[] part in Contents)
                length += part.Length;

            byte[] lengthBytes = (length < 0x80) ? new byte[] { (byte)length }
                : (length < 0x100) ? new byte[] { 0x81, (byte)length } : new byte[] { 0x82, (byte)(length >> 8), (byte)length };
            byte[] element = new byte[1 + lengthBytes.Length + length];
            element[0] = Tag;
            lengthBytes.CopyTo(element, 1);
            int pos = 1 + lengthBytes.Length;
            foreach (byte[] part in Contents)
            {
                part.CopyTo(element, pos);
                pos += part.Length;
            }
            return element;
        }

        // Reads tag and length of the BER element at pos and leaves pos at its contents
        private static int SNMP_ReadTlv(byte[] Buffer, ref int pos, out int length)
        {
            int tag = Buffer[pos++];
            length = Buffer[pos++];
            if (length >= 0x80)
            {
                int lengthBytes = length & 0x7F;
                length = 0;
                while (lengthBytes-- > 0)
                    length = (length << 8) | Buffer[pos++];
            }
            return tag;
        }

        private static void SNMP_SkipTlv(byte[] Buffer, ref int pos)
        {
            int length;
            SNMP_ReadTlv(Buffer, ref pos, out length);
            pos += length;
        }

        // A TCP connection to the printer's data port, null when the printer does not accept one in time
        private Socket Socket_ConnectPrinter()
        {
            IPAddress address = string.IsNullOrEmpty(SNMPAgentIPAddressStr) ? null : Eth_ResolveAddress(SNMPAgentIPAddressStr);
            if (address == null)
                return null;

            Socket sender = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                IAsyncResult connecting = sender.BeginConnect(address, PrinterDataPort, null, null);
                if (connecting.AsyncWaitHandle.WaitOne(EthTimeoutMilliSec))
                {
                    sender.EndConnect(connecting);
                    sender.SendTimeout = EthTimeoutMilliSec;
                    sender.ReceiveTimeout = 2 * EthTimeoutMilliSec;
                    return sender;
                }
            }
            catch (SocketException)
            {
            }
            sender.Close();
            return null;
        }

        private static void Socket_Disconnect(Socket sender)
        {
            if (sender.Connected)
                sender.Shutdown(SocketShutdown.Both);
            sender.Close();
        }

        /// <summary>
        /// The network printer is there when it accepts a connection on its data port.
        /// </summary>
        public bool Socket_PingPrinter()
        {
            Socket sender = Socket_ConnectPrinter();
            if (sender == null)
                return false;

            Socket_Disconnect(sender);
            return true;
        }

        public unsafe bool Socket_TCPSendData(sbyte* CmdStr)
        {
            Socket sender = Socket_ConnectPrinter();
            if (sender == null)
                return false;

            try
            {
                sender.Send(Printer_CommandToSend(CmdStr));
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
            finally
            {
                Socket_Disconnect(sender);
            }
        }

        /// <summary>
        /// Sends the command (if any) and reads the reply line, at most BufferSize bytes.
        /// Returns the count of bytes read, 0 when nothing came in time.
        /// </summary>
        public unsafe int Socket_TCPGetPrinterResponse(byte* RespBuffer, uint BufferSize, sbyte* CmdStr)
        {
            byte[] received = new byte[BufferSize];
            int count = 0;
            Socket sender = Socket_ConnectPrinter();
            if (sender == null)
                return 0;

            try
            {
                if (CmdStr != null)
                    sender.Send(Printer_CommandToSend(CmdStr));

                while ((count < BufferSize) && ((count == 0) || (received[count - 1] != '\n')))
                {
                    int part = sender.Receive(received, count, (int)BufferSize - count, SocketFlags.None);
                    if (part == 0)
                        break;
                    count += part;
                }
            }
            catch (SocketException)
            {
            }
            finally
            {
                Socket_Disconnect(sender);
            }

            Marshal.Copy(received, 0, (IntPtr)RespBuffer, count);
            return count;
        }

        /// <summary>
        /// Connects to the address of the port settings at the start, if that printer answers.
        /// </summary>
        public void Eth_AutoConnectEthDevice()
        {
            string PrinterSerialNum = null;
            string address = SNMPAgentIPAddressStr;

            if (!string.IsNullOrEmpty(address) && Printer_EthReadPrinterNameAndCheckForIDP1000(address, ref PrinterSerialNum))
            {
                // kept as it was saved, host name or address
                saveDNS_HOST = true;
                iTriggeredComboBoxChange = true;
                EthSelectComboBox.Items.Clear();
                EthSelectComboBox.Items.Add(PrinterSerialNum + " > " + address);
                EthSelectComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Connects to the printer of the selected "serial > address" entry and saves the port:
        /// the address as typed when saveDNS_HOST is set, else the resolved IP address.
        /// </summary>
        public void Eth_ConnectSelectedEthDevice()
        {
            string entry = EthSelectComboBox.Text;
            int separator = entry.IndexOf(" > ");
            if (separator < 0)
                return;

            string address = entry.Substring(separator + 3).Trim();
            IPAddress ipAddress = Eth_ResolveAddress(address);
            SNMPAgentIPAddressStr = (ipAddress != null) ? ipAddress.ToString() : address;

            App_SavePortSettingsToDisc(saveDNS_HOST ? address : SNMPAgentIPAddressStr);

            Printer_GetPrinterName(true);
            Printer_GetIPAddress();
        }

        private void ManualHostnameConnectButton_Click(object sender, EventArgs e)
        {
            saveDNS_HOST = true;
            iTriggeredComboBoxChange = true;
            App_ManualPrinterIPConnect();
        }
    }
}
