using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IDP1000.Tests
{
    /// <summary>
    /// The real program, started through its Main on an STA thread in a settings folder of its own.
    /// </summary>
    public sealed class App : IDisposable
    {
        public static readonly string ExePath = Path.GetFullPath(Path.Combine(
            Path.GetDirectoryName(new Uri(typeof(App).Assembly.CodeBase).LocalPath), "..", "..", "bin", "IDP1000.exe"));

        public Form Form;
        public readonly string Folder;
        private Thread thread;

        private App(string folder)
        {
            Folder = folder;
        }

        /// <summary>A new working folder with an empty settings folder.</summary>
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "idp1000-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "IDP1000Ref"));
            return folder;
        }

        /// <summary>Starts the program in the given working folder, or in a new one.</summary>
        public static App Start(string folder = null, params string[] args)
        {
            folder = folder ?? NewFolder();
            Environment.CurrentDirectory = folder;
            App app = new App(folder);
            app.thread = new Thread(() => AppDomain.CurrentDomain.ExecuteAssembly(ExePath, args));
            app.thread.SetApartmentState(ApartmentState.STA);
            app.thread.IsBackground = true;
            app.thread.Start();
            app.Form = Wait(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "Form1" && f.IsHandleCreated), 20);
            app.Until(f => Field<System.Windows.Forms.Timer>(f, "DevIDPollTimer").Enabled, 30);
            // as in a new process: nobody logged in
            app.Form.GetType().Assembly.GetType("IDP1000.Module1").GetField("LoginSuccess").SetValue(null, 0);
            return app;
        }

        public static T Wait<T>(Func<T> probe, int seconds = 10) where T : class
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (true)
            {
                T result = probe();
                if (result != null)
                    return result;
                if (DateTime.Now > end)
                    throw new TimeoutException("waited in vain");
                Thread.Sleep(100);
            }
        }

        /// <summary>Waits until the condition holds on the UI thread.</summary>
        public void Until(Func<Form, bool> condition, int seconds = 10)
        {
            Wait(() => Get(condition) ? "" : null, seconds);
        }

        public T Get<T>(Func<Form, T> read)
        {
            return (T)Form.Invoke(read, Form);
        }

        /// <summary>Runs the action on the UI thread without waiting for it (it may open a dialog).</summary>
        public void Post(Action<Form> action)
        {
            Form.BeginInvoke(action, Form);
            Thread.Sleep(300);
        }

        public void Do(Action<Form> action)
        {
            Form.Invoke(action, Form);
        }

        public static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public string Text(string name)
        {
            return Get(f => Find<Control>(f, name).Text);
        }

        public void Click(string name)
        {
            Post(f => Find<Button>(f, name).PerformClick());
        }

        public void SetText(string name, string text)
        {
            Do(f => Find<Control>(f, name).Text = text);
        }

        public void Check(string name)
        {
            Do(f => Find<Control>(f, name).GetType().GetProperty("Checked").SetValue(Find<Control>(f, name), true, null));
        }

        public void Select(string name, string item)
        {
            Do(f => { ComboBox box = Find<ComboBox>(f, name); box.SelectedIndex = box.Items.IndexOf(box.Items.Cast<object>().First(i => i.ToString() == item)); });
        }

        public string[] Items(string name)
        {
            return Get(f => Find<ComboBox>(f, name).Items.Cast<object>().Select(i => i.ToString()).ToArray());
        }

        /// <summary>Brings a tab page forward, of the main tabs or the margin pages.</summary>
        public void Tab(string page)
        {
            Post(f => { TabPage tab = Find<TabPage>(f, page); ((TabControl)tab.Parent).SelectedTab = tab; });
        }

        public string SelectedTab()
        {
            return Get(f => Find<TabControl>(f, "MainTabControl").SelectedTab.Name);
        }

        /// <summary>The open dialog (a message box, or the login), waited for.</summary>
        public Form Dialog(int seconds = 15, bool messageBox = false)
        {
            return Wait(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Name != "Form1" && f.Visible
                && (!messageBox || f.GetType().Name.Contains("MessageBox"))), seconds);
        }

        /// <summary>Closes the open message box and gives its text.</summary>
        public string Answer(int seconds = 15)
        {
            Form box = Dialog(seconds, true);
            string message = (string)box.Invoke((Func<string>)(() =>
                (string)box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .First(fi => fi.FieldType == typeof(string) && fi.Name.Contains("text")).GetValue(box)));
            // closed again while it shows: a close that comes while the box is still opening is lost
            Wait(() =>
            {
                try
                {
                    if (box.Visible)
                        box.Invoke((Action)box.Close);
                }
                catch (InvalidOperationException)
                {
                }
                return box.Visible ? null : "";
            });
            return message;
        }

        /// <summary>Minimizes the window to the tray, then clicks the tray icon.</summary>
        public void ToTheTrayAndBack()
        {
            // as the user does it, through the window manager
            Xdotool(MappedWindowsQuery + " windowminimize");
            Until(f => !f.Visible);
            Wait(() => Mapped().Length == 0 ? "" : null);
            // a user's click comes after the window manager is done
            Thread.Sleep(1000);
            ClickTrayIcon();
        }

        public void ClickTrayIcon()
        {
            Do(f =>
            {
                NotifyIcon tray = Field<NotifyIcon>(f, "notifyIcon1");
                tray.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tray, new object[] { EventArgs.Empty });
            });
            Until(f => f.Visible && f.WindowState == FormWindowState.Normal);
            Wait(() => Mapped().Length == 1 ? "" : null);
        }

        private const string MappedWindowsQuery = "search --onlyvisible --name \"ZENDANEX IDP1000 Series Toolbox\"";

        /// <summary>The toolbox's windows that the X server has mapped (Form.Visible can differ under Mono).</summary>
        public static string[] Mapped()
        {
            return Xdotool(MappedWindowsQuery).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public static string Xdotool(string arguments)
        {
            var xdotool = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            string output = xdotool.StandardOutput.ReadToEnd();
            xdotool.WaitForExit();
            return output;
        }

        /// <summary>The main tab pages that are showing.</summary>
        public string[] VisiblePages()
        {
            return Get(f => Find<TabControl>(f, "MainTabControl").TabPages.Cast<TabPage>().Where(p => p.Visible).Select(p => p.Name).ToArray());
        }

        public string SettingsFile(string name)
        {
            return Path.Combine(Folder, "IDP1000Ref", name);
        }

        /// <summary>True when no dialog opens within the time.</summary>
        public bool NoDialog(int seconds = 2)
        {
            try
            {
                Dialog(seconds);
                return false;
            }
            catch (TimeoutException)
            {
                return true;
            }
        }

        public void Dispose()
        {
            // no poll in progress: its handler lets other messages run midway
            for (int i = 0; i < 10 && Form.IsHandleCreated; i++)
            {
                Do(f => Field<System.Windows.Forms.Timer>(f, "DevIDPollTimer").Enabled = false);
                Thread.Sleep(1200);
                if (!Get(f => Field<System.Windows.Forms.Timer>(f, "DevIDPollTimer").Enabled))
                    break;
            }
            // dialogs that a failed test left open
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToArray())
                dialog.Invoke((Action)dialog.Close);
            if (Form.IsHandleCreated)
                Form.Invoke((Action)(() => { Form.Close(); Form.Dispose(); }));
            thread.Join(10000);
        }
    }

    /// <summary>The printer stand-in's control port.</summary>
    public static class Printer
    {
        public static string Send(string line)
        {
            using (TcpClient client = new TcpClient("192.0.2.2", 9101))
            using (StreamReader reader = new StreamReader(client.GetStream()))
            {
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(line + "\n");
                client.GetStream().Write(bytes, 0, bytes.Length);
                return reader.ReadLine();
            }
        }
    }
}
