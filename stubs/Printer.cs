// Printer stand-in: plays one printer of the IDP1000 series (a device that can't be had here) for
// the toolbox, inside the private namespaces of stubs/launch. It answers the SNMP GET of the
// device ID and any other GET (the discovery) on UDP 161, broadcast and multicast 224.0.1.60 too,
// takes the PJL command lines on TCP 9100 and on the USB device (a pseudo-terminal behind
// /dev/usb/lp0, device ID in /sys/class/usbmisc/lp0/device/ieee1284_id), and keeps its state, so
// that what is written is read back. An action makes it busy (state 4) for a moment.
// Its state is a set of key=value settings, given on its command line or as lines on its control
// port TCP 9101; a line with a key alone answers the key's value, "reset" restores the start. Keys: mfg, model, serial,
// state (machine state), ky, mc (printhead blocks), k, c, m, y (ink blocks) and errors (8 hex
// digits each, the device ID layout of the toolbox), usb and online (1 or 0), lastaction, and
// the PJL names (FIRMWARE, LEFTMARGIN, PAGECOUNT, ...).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

static class Printer
{
    const string Address = "192.0.2.2";
    const string UsbClassFolder = "/sys/class/usbmisc/lp0";
    const string UsbDevice = "/dev/usb/lp0";
    const int BusyState = 4;
    const int BusyMilliSec = 2000;
    static readonly string[] PrintingActions = { "APA", "NOZZLEPATTERN", "NWCONFIG", "SPITONPAPER", "NOZZLEHEALTH" };

    static readonly Dictionary<string, string> State = new Dictionary<string, string>
    {
        { "mfg", "ZENDANEX" }, { "model", "IDP1002" }, { "serial", "ZX2026001" }, { "state", "0" },
        { "ky", "01000000" }, { "mc", "01000000" },
        { "k", "01000049" }, { "c", "0100003C" }, { "m", "0100002D" }, { "y", "0100001E" },
        { "errors", "00000000" }, { "usb", "1" }, { "online", "1" }, { "lastaction", "" },
        { "FIRMWARE", "1.4.2" }, { "FLOWREV", "7" }, { "SVNREV", "1234" }, { "MACADDRESS", "00:00:5E:00:53:01" },
        { "IPADDRESS", Address }, { "SUBNETMASK", "255.255.255.0" }, { "LEFTMARGIN", "15" }, { "TOPMARGIN", "-8" },
        { "PPS", "2" }, { "SKEWTOLERANCE", "5" }, { "PRELOAD", "1" }, { "SLOWEDGE", "0" }, { "PREHEATSPIT", "1" },
        { "SERVICEINTERVAL", "500" }, { "PAGECOUNT", "1200" },
    };

    static Dictionary<string, string> Initial;
    static TcpListener DataListener;
    static Timer BusyTimer;
    static string UsbSlavePath;

    static void Main(string[] args)
    {
        foreach (string setting in args)
            Apply(setting);
        Initial = new Dictionary<string, string>(State);

        Thread usb = new Thread(ServeUsb);
        usb.IsBackground = true;
        usb.Start();
        Thread snmp = new Thread(ServeSnmp);
        snmp.IsBackground = true;
        snmp.Start();
        Thread data = new Thread(ServeData);
        data.IsBackground = true;
        data.Start();

        TcpListener control = new TcpListener(IPAddress.Any, 9101);
        control.Start();
        Console.WriteLine("printer stand-in ready: " + DeviceID());
        while (true)
        {
            TcpClient client = control.AcceptTcpClient();
            new Thread(() => Serve(client, Control)).Start();
        }
    }

    static string Get(string key)
    {
        lock (State)
        {
            string value;
            return State.TryGetValue(key, out value) ? value : "";
        }
    }

    static bool Is(string key, string value)
    {
        return Get(key) == value;
    }

    // A control line: "key=value" sets, "key" alone answers the value, "reset" restores the start
    static string Control(string line)
    {
        if (line.Trim() == "reset")
        {
            lock (State)
            {
                foreach (KeyValuePair<string, string> setting in Initial)
                    State[setting.Key] = setting.Value;
            }
            Update();
            return "ok";
        }
        if (line.IndexOf('=') < 0)
            return Get(line.Trim());
        Apply(line);
        return "ok";
    }

    static void Apply(string setting)
    {
        int separator = setting.IndexOf('=');
        if (separator <= 0)
            return;
        lock (State)
        {
            State[setting.Substring(0, separator).Trim()] = setting.Substring(separator + 1).Trim();
        }
        Update();
    }

    // Brings the data port and the USB files in line with the state
    static void Update()
    {
        lock (State)
        {
            bool online = Is("online", "1");
            if (online && (DataListener == null))
            {
                DataListener = new TcpListener(IPAddress.Any, 9100);
                DataListener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                DataListener.Start();
            }
            else if (!online && (DataListener != null))
            {
                DataListener.Stop();
                DataListener = null;
            }

            if (UsbSlavePath == null)
                return;
            if (online && Is("usb", "1"))
            {
                Directory.CreateDirectory(UsbClassFolder + "/device");
                File.WriteAllText(UsbClassFolder + "/device/ieee1284_id", DeviceID());
                if (!File.Exists(UsbDevice))
                    symlink(UsbSlavePath, UsbDevice);
            }
            else
            {
                File.Delete(UsbDevice);
                if (Directory.Exists(UsbClassFolder))
                    Directory.Delete(UsbClassFolder, true);
            }
        }
    }

    static string DeviceID()
    {
        string status = "0000000000000000" + int.Parse(Get("state")).ToString("X2") + "0"
            + Get("ky") + Get("mc") + Get("k") + Get("c") + Get("m") + Get("y");
        return "MFG:" + Get("mfg") + ";MDL:" + Get("model") + ";DES:" + Get("mfg") + " " + Get("model")
            + ";SN:" + Get("serial") + ";S:" + status + ";Z:0102,17" + Get("errors") + ";";
    }

    // One PJL command line; the reply line, or null when the command answers nothing
    static string Command(string line)
    {
        line = line.Trim();
        if (line.StartsWith("@PJL INQUIRE "))
            return Get(line.Substring(13).Trim());
        if (line.StartsWith("@PJL SET "))
        {
            Apply(line.Substring(9));
            return null;
        }
        if (line.StartsWith("@PJL EXECUTE ") && Is("state", "0"))
        {
            string action = line.Substring(13).Trim();
            lock (State)
            {
                State["lastaction"] = action;
                if (Array.IndexOf(PrintingActions, action) >= 0)
                    State["PAGECOUNT"] = (int.Parse(State["PAGECOUNT"]) + 1).ToString();
            }
            Apply("state=" + BusyState);
            BusyTimer = new Timer(delegate { Apply("state=0"); }, null, BusyMilliSec, Timeout.Infinite);
        }
        return null;
    }

    // Answers the lines of one TCP connection
    static void Serve(TcpClient client, Func<string, string> answer)
    {
        try
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string reply = answer(line.TrimEnd('\0'));
                    if (reply != null)
                    {
                        byte[] bytes = Encoding.ASCII.GetBytes(reply + "\r\n");
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
            }
        }
        catch (IOException)
        {
        }
    }

    static void ServeData()
    {
        while (true)
        {
            TcpListener listener = DataListener;
            try
            {
                if (listener == null)
                {
                    Thread.Sleep(100);
                    continue;
                }
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, Command)).Start();
            }
            catch (Exception)
            {
                Thread.Sleep(100);
            }
        }
    }

    static void ServeSnmp()
    {
        Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        socket.Bind(new IPEndPoint(IPAddress.Any, 161));
        socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership,
            new MulticastOption(IPAddress.Parse("224.0.1.60"), IPAddress.Parse(Address)));
        byte[] buffer = new byte[2048];
        while (true)
        {
            EndPoint from = new IPEndPoint(IPAddress.Any, 0);
            int count = socket.ReceiveFrom(buffer, ref from);
            if (!Is("online", "1"))
                continue;
            try
            {
                byte[] reply = SnmpReply(buffer, count);
                if (reply != null)
                    socket.SendTo(reply, from);
            }
            catch (Exception)
            {
                // not an SNMP request: no answer
            }
        }
    }

    // The response to an SNMP v1 GET: the device ID for its object, 1 for any other
    static byte[] SnmpReply(byte[] request, int count)
    {
        int pos = 0;
        Read(request, ref pos);                       // message
        byte[] version = Element(request, ref pos);
        byte[] community = Element(request, ref pos);
        if (Read(request, ref pos) != 0xA0)           // GetRequest
            return null;
        byte[] requestId = Element(request, ref pos);
        Element(request, ref pos);                    // error status
        Element(request, ref pos);                    // error index
        Read(request, ref pos);                       // bindings
        Read(request, ref pos);                       // first binding
        byte[] name = Element(request, ref pos);

        string oid = BitConverter.ToString(name);
        byte[] value = (oid == "06-0D-2B-06-01-04-01-0B-02-03-09-01-01-07-00")
            ? Tlv(0x04, Encoding.ASCII.GetBytes(DeviceID()))
            : Tlv(0x02, new byte[] { 1 });
        byte[] pdu = Tlv(0xA2, requestId, Tlv(0x02, new byte[] { 0 }), Tlv(0x02, new byte[] { 0 }),
            Tlv(0x30, Tlv(0x30, name, value)));
        return Tlv(0x30, version, community, pdu);
    }

    // Reads tag and length, leaves pos at the contents
    static int Read(byte[] data, ref int pos, out int length)
    {
        int tag = data[pos++];
        length = data[pos++];
        if (length >= 0x80)
        {
            int bytes = length & 0x7F;
            length = 0;
            while (bytes-- > 0)
                length = (length << 8) | data[pos++];
        }
        return tag;
    }

    static int Read(byte[] data, ref int pos)
    {
        int length;
        return Read(data, ref pos, out length);
    }

    // The whole element at pos (tag, length, contents), pos behind it
    static byte[] Element(byte[] data, ref int pos)
    {
        int start = pos, length;
        Read(data, ref pos, out length);
        pos += length;
        byte[] element = new byte[pos - start];
        Array.Copy(data, start, element, 0, element.Length);
        return element;
    }

    static byte[] Tlv(byte tag, params byte[][] parts)
    {
        MemoryStream contents = new MemoryStream();
        foreach (byte[] part in parts)
            contents.Write(part, 0, part.Length);
        int length = (int)contents.Length;
        MemoryStream element = new MemoryStream();
        element.WriteByte(tag);
        if (length < 0x80)
            element.WriteByte((byte)length);
        else
        {
            element.WriteByte(0x82);
            element.WriteByte((byte)(length >> 8));
            element.WriteByte((byte)length);
        }
        contents.WriteTo(element);
        return element.ToArray();
    }

    // USB: a pseudo-terminal in raw mode; its slave stands behind /dev/usb/lp0
    [DllImport("libc")] static extern int posix_openpt(int flags);
    [DllImport("libc")] static extern int grantpt(int fd);
    [DllImport("libc")] static extern int unlockpt(int fd);
    [DllImport("libc")] static extern IntPtr ptsname(int fd);
    [DllImport("libc")] static extern int open(string path, int flags);
    [DllImport("libc")] static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
    [DllImport("libc")] static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
    [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
    [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
    [DllImport("libc")] static extern int tcsetattr(int fd, int when, byte[] termios);
    [DllImport("libc")] static extern int symlink(string target, string link);

    static void ServeUsb()
    {
        const int O_RDWR = 2, O_NOCTTY = 0x100, VTIME = 5, VMIN = 6, CcOffset = 17;
        if (!Directory.Exists("/sys/class/usbmisc") || !Directory.Exists("/dev/usb"))
            return;

        int master = posix_openpt(O_RDWR | O_NOCTTY);
        grantpt(master);
        unlockpt(master);
        string slavePath = Marshal.PtrToStringAnsi(ptsname(master));
        // kept open, so that the terminal lives on between the toolbox's opens
        int slave = open(slavePath, O_RDWR | O_NOCTTY);
        byte[] termios = new byte[256];
        tcgetattr(slave, termios);
        cfmakeraw(termios);
        // a read by the toolbox returns after 2 s without data
        termios[CcOffset + VMIN] = 0;
        termios[CcOffset + VTIME] = 20;
        tcsetattr(slave, 0, termios);
        UsbSlavePath = slavePath;
        Update();

        byte[] buffer = new byte[1024];
        StringBuilder line = new StringBuilder();
        while (true)
        {
            int count = (int)read(master, buffer, (IntPtr)buffer.Length);
            if (count <= 0)
            {
                Thread.Sleep(100);
                continue;
            }
            for (int i = 0; i < count; i++)
            {
                if (buffer[i] != '\n')
                {
                    line.Append((char)buffer[i]);
                    continue;
                }
                string reply = Is("online", "1") && Is("usb", "1") ? Command(line.ToString()) : null;
                line.Length = 0;
                if (reply != null)
                {
                    byte[] bytes = Encoding.ASCII.GetBytes(reply + "\r\n");
                    write(master, bytes, (IntPtr)bytes.Length);
                }
            }
        }
    }
}
