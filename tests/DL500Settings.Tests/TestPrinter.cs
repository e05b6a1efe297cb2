/*
 * Test helpers: a stand-in printer folder per test, made from the sample printer in stubs/printer
 * and named through PRINTER_STANDIN_DIR, the main window opened on it and pumped, and the message
 * boxes that a job raises answered.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using DL500Settings.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DL500Settings.Tests
{
    internal sealed class TestPrinter : IDisposable
    {
        /// <summary>
        /// Status block offsets, as DL500Status's header comment gives them.
        /// </summary>
        public const int SysError = 24, CoverFlag = 26, BusyFlag = 27, CoreChipPresent = 28, MediaType = 29,
            VacuumStatus = 30, TofOffset = 36, MediaLengthRemain = 46, ProductionData = 86;

        public readonly string Dir;
        public readonly string Folder;
        public readonly List<string> Messages = new List<string>();
        private readonly List<Form1> _forms = new List<Form1>();

        public TestPrinter()
        {
            Dir = Path.Combine(Path.GetTempPath(), "dl500-" + Guid.NewGuid().ToString("N"));
            Folder = Path.Combine(Dir, Settings.Default.PrinterName);
            Directory.CreateDirectory(Folder);
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "DL500Settings.sln")))
            {
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }
            File.Copy(Path.Combine(root, "stubs", "printer", "DL500", "status.bin"), StatusFile);
            Environment.SetEnvironmentVariable("PRINTER_STANDIN_DIR", Dir);

            Settings.Default.Reset();
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
            StringHandlerST.Instance.ResManager = new ResourceManager("DL500Settings.LP130Settings", typeof(DL500).Assembly);
            CloseTrace();
            TracerST.Instance.SetupTraceSource("LP130Settings", Path.GetDirectoryName(LogFile) + Path.DirectorySeparatorChar, Path.GetFileName(LogFile));
        }

        public string StatusFile
        {
            get { return Path.Combine(Folder, "status.bin"); }
        }

        public string FlashFile
        {
            get { return Path.Combine(Folder, "flash0.bin"); }
        }

        public string JobsDir
        {
            get { return Path.Combine(Folder, "jobs"); }
        }

        /// <summary>
        /// The program's product name, which Application.ProductName gives the program's own code.
        /// </summary>
        public static string ProductName
        {
            get { return typeof(Form1).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product; }
        }

        public static string LogFile
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PELDELIN",
                    ProductName, "Log", ProductName + ".log");
            }
        }

        public void SetStatus(int offset, params byte[] bytes)
        {
            byte[] status = File.ReadAllBytes(StatusFile);
            bytes.CopyTo(status, offset);
            File.WriteAllBytes(StatusFile, status);
        }

        public void SetStatusText(int offset, string text)
        {
            SetStatus(offset, text.Select(c => (byte)c).Concat(new byte[] { 0 }).ToArray());
        }

        /// <summary>
        /// The printer's answers to WritePrinter, one line of uppercase hex each.
        /// </summary>
        public string[] Received()
        {
            string log = Path.Combine(Folder, "received.log");
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        public void AddJob(string name, int size)
        {
            Directory.CreateDirectory(JobsDir);
            File.WriteAllBytes(Path.Combine(JobsDir, name), new byte[size]);
        }

        public static string ReadLog()
        {
            using (var reader = new StreamReader(new FileStream(LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Creates and shows the main window as Program.Main does, and lets its first timer tick run.
        /// What the window sent while it opened is dropped, so that Received holds what follows.
        /// </summary>
        public Form1 OpenMainWindow()
        {
            CloseTrace();
            Form1 form = new Form1();
            _forms.Add(form);
            form.Show();
            Pump(300);
            File.Delete(Path.Combine(Folder, "received.log"));
            return form;
        }

        public static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (watch.ElapsedMilliseconds < milliseconds);
        }

        /// <summary>
        /// A control or tab item of a form, by its field name.
        /// </summary>
        public static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Posts a window message to the form through Mono's own message queue, as another window
        /// would, and lets the form handle it.
        /// </summary>
        public static void PostMessage(Form form, int message)
        {
            Type msg = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
            typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI")
                .GetMethod("PostMessage", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null,
                    new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { form.Handle, Enum.ToObject(msg, message), IntPtr.Zero, IntPtr.Zero });
            Pump(200);
        }

        /// <summary>
        /// A user's click, for controls whose Click the program handles but PerformClick lacks.
        /// </summary>
        public static void UserClick(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Answers the message boxes that the next action raises, in order, with the buttons of these
        /// captions; each box's caption and text go to Messages.
        /// </summary>
        public void Answer(params string[] buttons)
        {
            Queue<string> answers = new Queue<string>(buttons);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().ToArray()
                    .FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box == null || answers.Count == 0)
                {
                    return;
                }
                Messages.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                string answer = answers.Dequeue();
                box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == answer).PerformClick();
                if (answers.Count == 0)
                {
                    timer.Dispose();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Closes the trace source's listener, so that the next one opens the same log file.
        /// </summary>
        private static void CloseTrace()
        {
            object trace = typeof(TracerST).GetField("_trace", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(TracerST.Instance);
            if (trace != null)
            {
                ((TraceSource)trace).Close();
            }
        }

        public void Dispose()
        {
            foreach (Form1 form in _forms)
            {
                Application.ThreadException -= Get<ThreadExceptionHandler>(form, "_crashHandler").Application_ThreadException;
                form.Dispose();
            }
            Application.DoEvents();
            Environment.SetEnvironmentVariable("PRINTER_STANDIN_DIR", null);
            Settings.Default.Reset();
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
            Directory.Delete(Dir, true);
        }
    }
}
