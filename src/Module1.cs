using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace IDP1000
{
    /// <summary>
    /// Shared state and the small system helpers the form uses, in managed code.
    /// </summary>
    public static class Module1
    {
        public enum OSLangIndex { language_en, language_de }

        public const int WSAEWOULDBLOCK = 10035;

        public static int SelectedLanguage;
        public static int LoginSuccess;
        public static bool MSErrorSoundPlayed;
        public static bool USBDiconnectSoundPlayed;
        public static int g_MSTimeout;
        public static int g_MSTickCount;

        // Milliseconds since the system started; wraps like the counter it stands for.
        public static uint GetTickCount()
        {
            return (uint)Environment.TickCount;
        }

        public static void Sleep(int ms)
        {
            Thread.Sleep(ms);
        }

        public static int GetLastError()
        {
            return Marshal.GetLastWin32Error();
        }
    }
}
