using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VELNENIX.Module;
using Xunit;

// The tests share Common's statics and one display, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VELNENIX.Tests
{
    /// <summary>
    /// The controller stand-in (stubs/controller) on a link in a folder of the test's own.
    /// </summary>
    sealed class Controller : IDisposable
    {
        public readonly string Folder;
        public readonly string Link;
        private readonly Process m_Process;
        private readonly List<string> m_Lines = new List<string>();

        public Controller(string p_strInputs = "000000", string p_strLinkName = "COM1")
        {
            string strStubs = typeof(Controller).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
                .First(a => a.Key == "StubsDir").Value;
            Folder = Path.Combine(Path.GetTempPath(), "velnenix-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Link = Path.Combine(Folder, p_strLinkName);

            m_Process = new Process();
            m_Process.StartInfo = new ProcessStartInfo(Path.Combine(strStubs, "controller"), Link + " " + p_strInputs)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            m_Process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (m_Lines) m_Lines.Add(e.Data); };
            m_Process.Start();
            m_Process.BeginOutputReadLine();
            Assert.True(Ui.PumpUntil(() => File.Exists(Link), 5000), "the controller stand-in did not start");
        }

        /// <summary>The commands received so far, in order.</summary>
        public string[] Commands
        {
            get { lock (m_Lines) return m_Lines.Select(l => l.Split(' ')[0]).ToArray(); }
        }

        /// <summary>Sets up Common.g_Comm on p_strPort with FrmMain's settings.</summary>
        public static void Init(string p_strPort)
        {
            Common.g_Comm.Init(p_strPort, Common.D_COMM_SPEED, Common.D_COMM_PARITY, Common.D_COMM_DATA_BITS,
                               Common.D_COMM_STOP_BITS, "\r\n", Common.D_COMM_TIME_OUT, Common.D_COMM_BUFF_SIZE);
        }

        /// <summary>Sets up and opens Common.g_Comm on the link, as FrmMain does with its port.</summary>
        public void Connect()
        {
            Init(Link);
            bool bOpen = false;
            Assert.Empty(Ui.MessageBoxTexts(() => bOpen = Common.g_Comm.PortOpen()));
            Assert.True(bOpen);
        }

        public void Dispose()
        {
            Common.g_Comm.PortClose();
            m_Process.Kill();
            m_Process.WaitForExit();
            Directory.Delete(Folder, true);
        }
    }

    static class Ui
    {
        /// <summary>Runs this thread's messages until p_Done holds or the time is up.</summary>
        public static bool PumpUntil(Func<bool> p_Done, int p_nTimeout)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!p_Done() && sw.ElapsedMilliseconds < p_nTimeout)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return p_Done();
        }

        /// <summary>
        /// Runs p_Action while a timer on this thread hands each open form to p_Tick, so that a
        /// modal window that p_Action opens can be read and closed.
        /// </summary>
        public static void During(Action p_Action, Action<Form> p_Tick)
        {
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 100;
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        p_Tick(form);
                    }
                };
                timer.Start();
                p_Action();
            }
        }

        /// <summary>Runs p_Action, closing each message box that it shows, and gives their texts.</summary>
        public static List<string> MessageBoxTexts(Action p_Action)
        {
            List<string> texts = new List<string>();
            During(p_Action, form =>
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    // Mono's message box keeps its text in this field.
                    texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    form.Close();
                }
            });
            return texts;
        }
    }

    /// <summary>A file beside the program (Application.StartupPath), removed at the end.</summary>
    sealed class StartupFile : IDisposable
    {
        public readonly string Path;

        public StartupFile(string p_strName, string p_strText)
        {
            Path = System.IO.Path.Combine(Application.StartupPath, p_strName);
            if (p_strText != null)
            {
                File.WriteAllText(Path, p_strText);
            }
        }

        public void Dispose()
        {
            File.Delete(Path);
        }
    }
}
