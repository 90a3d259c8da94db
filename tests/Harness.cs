using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using testApp;
using Xunit;
using Xunit.Sdk;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs the tool's windows on one UI thread, in a folder of its own, beside the stand-in hub at 198.51.100.2
    /// (its key is Key); the tests run inside the project's network namespace, where the tool's NIC v0 is 198.51.100.1.
    /// </summary>
    public static class Harness
    {
        public const string Key = "0123456789abcdef", Hub = "198.51.100.2";
        static Control host;
        static Process stub;
        static readonly List<string> stubLines = new List<string>();

        public static void Setup()
        {
            if (host != null) return;
            string folder = Path.Combine(Path.GetTempPath(), "wifitool-tests-" + Guid.NewGuid().ToString("N"));
            Directory.SetCurrentDirectory(Directory.CreateDirectory(folder).FullName);
            stub = Process.Start(new ProcessStartInfo("mono", "HubStub.exe " + Hub + " " + Key)
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false, RedirectStandardOutput = true
            });
            stub.OutputDataReceived += (s, e) => { lock (stubLines) if (e.Data != null) stubLines.Add(e.Data); };
            stub.BeginOutputReadLine();
            AppDomain.CurrentDomain.DomainUnload += (s, e) =>
            {
                stub.Kill();
                Directory.Delete(folder, true);
            };
            ManualResetEvent ready = new ManualResetEvent(false);
            Control made = null;
            Thread ui = new Thread(() =>
            {
                made = new Control();
                made.CreateControl();
                ready.Set();
                Application.Run();
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ready.WaitOne();
            host = made;
            Until(() => StubLines("hub ").Count > 0, "the stand-in hub");
        }

        public static T Ui<T>(Func<T> function)
        {
            return (T)host.Invoke(function);
        }

        public static void Ui(Action action)
        {
            host.Invoke(action);
        }

        public static void Until(Func<bool> condition, string what)
        {
            for (int i = 0; i < 100; i++)
            {
                if (Ui(condition)) return;
                Thread.Sleep(100);
            }
            throw new XunitException("Timed out waiting for " + what);
        }

        /// <summary>The lines the stand-in hub printed that start with the text given ("recv 32100", "send", ...).</summary>
        public static List<string> StubLines(string start)
        {
            lock (stubLines) return stubLines.Where(l => l.StartsWith(start)).ToList();
        }

        public static udpGroupControl NewForm()
        {
            Setup();
            return Ui(() =>
            {
                udpGroupControl form = new udpGroupControl();
                form.Show();
                return form;
            });
        }

        /// <summary>A new main window with NIC v0 picked and Start clicked, once the hub's devices fill the grid.</summary>
        public static udpGroupControl Started()
        {
            udpGroupControl form = NewForm();
            Ui(() =>
            {
                Call(form, "netCom_cb_DropDown");
                ComboBox nic = Find<ComboBox>(form, "netCom_cb");
                nic.SelectedIndex = nic.Items.IndexOf("v0");
                Find<Button>(form, "Receive_bt").PerformClick();
            });
            Until(() => Find<DataGridView>(form, "showMsg_dt").Rows.Count >= 3, "the device list");
            return form;
        }

        public static void Stop(udpGroupControl form)
        {
            Ui(() =>
            {
                Button start = Find<Button>(form, "Receive_bt");
                if (start.Text == "Stop") start.PerformClick();
                form.Dispose();
            });
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static object Field(object target, string name)
        {
            return FieldInfo(target, name).GetValue(target);
        }

        public static void SetField(object target, string name, object value)
        {
            FieldInfo(target, name).SetValue(target, value);
        }

        static FieldInfo FieldInfo(object target, string name)
        {
            for (Type type = target.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return field;
            }
        }

        /// <summary>Runs an event handler of the form, as its control would.</summary>
        public static void Call(Form form, string handler, EventArgs e = null)
        {
            typeof(udpGroupControl).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { null, e ?? EventArgs.Empty });
        }

        /// <summary>Starts the action on the UI thread, waits for the message box it leads to, closes it and returns its text.</summary>
        public static string Box(Action action)
        {
            IAsyncResult done = action == null ? null : host.BeginInvoke(action);
            for (int i = 0; i < 100; i++)
            {
                Thread.Sleep(100);
                Form box = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) continue;
                string text = (string)Field(box, "msgbox_text");
                box.Invoke((Action)box.Close);
                if (done != null) host.EndInvoke(done);
                return text;
            }
            throw new XunitException("No message box");
        }

        /// <summary>The text of a file that the tool may be appending to at the same moment.</summary>
        public static string ReadShared(string path)
        {
            using (StreamReader reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return reader.ReadToEnd();
        }

        /// <summary>Sends a message to the tool as the hub does.</summary>
        public static void Inject(string message)
        {
            using (UdpClient hub = new UdpClient(new IPEndPoint(IPAddress.Parse(Hub), 0)))
            {
                byte[] bytes = Encoding.ASCII.GetBytes(message);
                hub.Send(bytes, bytes.Length, new IPEndPoint(IPAddress.Parse("198.51.100.1"), 32101));
            }
        }

        public static void SelectRow(udpGroupControl form, string mac)
        {
            Ui(() =>
            {
                DataGridView grid = Find<DataGridView>(form, "showMsg_dt");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == mac).Cells[0];
                Call(form, "showMsg_dt_Click");
            });
        }

        public static List<string> Macs(udpGroupControl form, string deviceType)
        {
            return Ui(() => Find<DataGridView>(form, "showMsg_dt").Rows.Cast<DataGridViewRow>()
                .Where(r => (string)r.Cells[1].Value == deviceType).Select(r => (string)r.Cells[0].Value).ToList());
        }
    }

    public static class CloseHelper
    {
        /// <summary>The closing test's child process: opens the tool as Program does with a key in use, then closes it.</summary>
        public static void Main(string[] args)
        {
            udpGroupControl.keyList.Add(args[0]);
            Application.Idle += (s, e) => Application.OpenForms[0].Close();
            Program.Main();
        }
    }
}
