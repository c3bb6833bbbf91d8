using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using UdpAutoDiscovery;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DataSter.Tests
{
    // Every test that starts FormMain or the sterilizer stand-in runs in this collection, one at a time:
    // the settings (user.config) and the temporary folders live in a fresh HOME
    [CollectionDefinition("DataSter")]
    public class DataSterCollection : ICollectionFixture<Sandbox> { }

    /// <summary>
    /// Created once for the whole collection. HOME and the XDG folders are set before any setting
    /// is read, so user.config lands under Home and is deleted with it.
    /// </summary>
    public class Sandbox : IDisposable
    {
        /// <summary>
        /// A fresh name per run, so runs never share settings or folders.
        /// </summary>
        public static readonly string Home = Path.Combine(Path.GetTempPath(), "DataSter.Tests." + Guid.NewGuid().ToString("N"));

        public Sandbox()
        {
            Directory.CreateDirectory(Home);
            Environment.SetEnvironmentVariable("HOME", Home);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Home, "data"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, "config"));
        }

        public static string NewFolder()
        {
            // Each call gives an empty folder of its own under Home.
            return Directory.CreateDirectory(Path.Combine(Home, Guid.NewGuid().ToString("N"))).FullName;
        }

        public void Dispose()
        {
            Directory.Delete(Home, true);
        }
    }

    public static class Ui
    {
        // Mono's WinForms posts the BackgroundWorker's progress to the first thread that made a window:
        // every test runs on that one STA thread, as the program runs on the thread of its Main
        static readonly BlockingCollection<Action> tests = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action test in tests.GetConsumingEnumerable())
                    test();
            });
            // Background, so a test stuck on this thread does not keep the test process alive
            // after the run.
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action test)
        {
            Exception failure = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                // Every exception is caught so done is always set; otherwise Wait would block
                // forever.
                tests.Add(() =>
                {
                    try { test(); }
                    catch (Exception ex) { failure = ex; }
                    done.Set();
                });
                done.Wait();
            }
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        public static FormMain StartForm(bool resetSettings = true)
        {
            // Reset puts every setting back to its default, so a tab enabled by an earlier test
            // does not start a backup.
            if (resetSettings)
                Properties.Settings.Default.Reset();
            FormMain form = new FormMain();
            form.Show();
            return form;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too. An unknown name throws on [0].
            return (T)form.Controls.Find(name, true)[0];
        }

        // Handles the window's events until the condition holds, as the program's message loop does
        public static bool Pump(Func<bool> until, int timeoutMs = 20000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!until() && watch.ElapsedMilliseconds < timeoutMs)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Checked once more after the loop, so a condition that came true during the last
            // sleep still counts. It gives false only on timeout.
            return until();
        }

        // Sterilizer tab 1 of the window: serial number, backup folder, and a static IP when autodetect is off
        public static void ConfigureTab(FormMain form, string serialNumber, string backupPath, bool autodetectIp)
        {
            Find<TextBox>(form, "textBoxBackupPath").Text = backupPath;
            Find<MaskedTextBox>(form, "tbSerialNumber1").Text = serialNumber;
            Find<CheckBox>(form, "cbDHCP1").Checked = autodetectIp;
            Find<CheckBox>(form, "cbEnable1").Checked = true;
        }

        // An Autoclave reporting to tab 1 of the window, at the static IP 127.0.0.1, called without the timer
        public static Autoclave StaticAutoclave(FormMain form, string serialNumber, string backupPath)
        {
            // Index 0 is tab 1.
            Autoclave autoclave = new Autoclave(0, form);
            autoclave.SerialNumber = serialNumber;
            autoclave.ipType = IpType.IP_STATIC;
            autoclave.ipStaticAddr = IPAddress.Loopback;
            // backupPath is static: it changes the folder for every Autoclave, the window's own
            // included.
            Autoclave.backupPath = backupPath;
            return autoclave;
        }
    }

    // Runs stubs/sterilizer.py on a device folder of its own, with cycles 1..cycles made by Autoclave.CreateDummyFiles
    public class Sterilizer : IDisposable
    {
        public readonly string Folder = Sandbox.NewFolder();
        readonly Process process;

        public Sterilizer(string serialNumber, int cycles)
        {
            // This Autoclave has no window and only makes the cycle files.
            Autoclave device = new Autoclave(0, null);
            device.SerialNumber = serialNumber;
            for (int cycle = 1; cycle <= cycles; cycle++)
                device.CreateDummyFiles(Folder + "\\REPORTS", cycle);

            // Started without the shell so the process handle is the script itself and Kill stops
            // it.
            process = Process.Start(new ProcessStartInfo(Path.Combine(RepositoryRoot(), "stubs", "sterilizer.py"), serialNumber + " " + Folder) { UseShellExecute = false });
            Assert.True(Ui.Pump(IsListening, 10000), "the sterilizer stand-in did not start");
        }

        public string Reports(string file)
        {
            return Path.Combine(Folder, "REPORTS", file);
        }

        static bool IsListening()
        {
            try
            {
                using (TcpClient client = new TcpClient())
                    client.Connect(IPAddress.Loopback, 21);
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        static string RepositoryRoot()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries to the first folder that holds stubs.
            while (!Directory.Exists(Path.Combine(folder, "stubs")))
                folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
            return folder;
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }
}
