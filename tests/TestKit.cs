using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalvoBex.Tests
{
    /// <summary>Writes .VMI recordings in the recorder's format (see shared/JOBS.md).</summary>
    internal static class Vmi
    {
        public const float Sensitivity = 28f;

        /// <summary>raw(channel, sample) gives the int16 sample; the sample rate is rateK x 1024 Hz.</summary>
        public static void Write(string path, int count, int rateK, Func<int, int, short> raw,
            string signature = "YLINKVMD", string testTime = "20140305143020")
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write(Fixed(signature, 16));
                w.Write(100);
                w.Write(Fixed("PRJ", 16));
                w.Write(Fixed(testTime, 28));
                w.Write(0); w.Write(2); w.Write(1); w.Write(count); w.Write(rateK); w.Write(0f);
                for (int c = 0; c < 3; c++)
                {
                    w.Write(2); w.Write(Sensitivity); w.Write(20f + c); w.Write(1f); w.Write(2f);
                }
                for (int j = 0; j < count; j++)
                    for (int c = 0; c < 3; c++)
                        w.Write(raw(c, j));
            }
        }

        /// <summary>The velocity (cm/s) that the loader makes of a raw sample at ampUnit 2.</summary>
        public static float Velocity(short raw)
        {
            return raw / 50.92f * 10000 / 32767 / (Sensitivity * 10);
        }

        /// <summary>Channel c: amp[c] x sin(2π f t), sampled at rateK x 1024 Hz.</summary>
        public static Func<int, int, short> Sine(double f, int rateK, params int[] amp)
        {
            return (c, j) => (short)Math.Round(amp[c] * Math.Sin(2 * Math.PI * f * j / (rateK * 1024.0)));
        }

        private static byte[] Fixed(string s, int len)
        {
            byte[] b = new byte[len];
            Encoding.ASCII.GetBytes(s, 0, s.Length, b, 0);
            return b;
        }
    }

    /// <summary>The files the program keeps beside its executable, made afresh for each test.</summary>
    internal static class AppFiles
    {
        public static readonly string Base;
        public static readonly string Data;

        /// <summary>
        /// The program joins file names to BaseDirectory, which ends with a separator when it runs
        /// as itself; the test host's application domain gives it without one.
        /// </summary>
        static AppFiles()
        {
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy",
                BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
            if (!setup.ApplicationBase.EndsWith("/")) setup.ApplicationBase += "/";
            Base = AppDomain.CurrentDomain.BaseDirectory;
            Data = Path.Combine(Base, "data");
        }

        /// <summary>Empties data/, removes report.cfg and app.cfg, and makes one project of two recordings.</summary>
        public static string NewProject(string name = "prj")
        {
            if (Directory.Exists(Data)) Directory.Delete(Data, true);
            File.Delete(Path.Combine(Base, "report.cfg"));
            File.Delete(Path.Combine(Base, "app.cfg"));
            string dir = Path.Combine(Data, name);
            Directory.CreateDirectory(dir);
            Vmi.Write(Path.Combine(dir, "A001.VMI"), 4096, 4, Vmi.Sine(20, 4, 8000, -6000, 4000));
            Vmi.Write(Path.Combine(dir, "A002.VMI"), 4096, 4, Vmi.Sine(40, 4, 3000, 7000, -2000));
            return dir;
        }
    }

    /// <summary>Drives the program's windows as a user would, answering the modal windows it opens.</summary>
    internal static class Ui
    {
        private static Exception unhandled;

        /// <summary>
        /// A window's unhandled exception, which the program would show in its error dialog,
        /// fails the click or modal run that caused it.
        /// </summary>
        static Ui()
        {
            Application.ThreadException += (s, e) => unhandled = unhandled ?? e.Exception;
        }

        private static void Check()
        {
            Exception ex = unhandled;
            unhandled = null;
            if (ex != null) throw new Exception("unhandled in a window", ex);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Click(object owner, string item)
        {
            object o = Field<object>(owner, item);
            if (o is ToolStripItem) ((ToolStripItem)o).PerformClick();
            else ((Button)o).PerformClick();
            Check();
        }

        public static void Call(object owner, string method)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(owner, new object[] { owner, EventArgs.Empty });
            Check();
        }

        /// <summary>
        /// Runs act; each modal window that it opens is handed, in order, to the next answer.
        /// A modal window left without an answer is cancelled and fails the test.
        /// </summary>
        public static List<string> Modal(Action act, params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            HashSet<Form> seen = new HashSet<Form>();
            List<string> titles = new List<string>();
            Exception failure = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !seen.Contains(x));
                if (f == null) return;
                seen.Add(f);
                FieldInfo message = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                titles.Add(f.Text + "|" + (message != null ? message.GetValue(f) : f.GetType().Name));
                Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : null;
                // The answer runs from the window's own message loop, so that the timer goes on
                // answering the windows that the answer opens.
                f.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        if (answer == null) throw new InvalidOperationException("unanswered window: " + titles.Last());
                        answer(f);
                    }
                    catch (Exception ex)
                    {
                        failure = failure ?? ex;
                        f.DialogResult = DialogResult.Cancel;
                    }
                }));
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            Check();
            if (failure != null) throw new Exception("answering a window failed", failure);
            Assert.True(queue.Count == 0, "windows never opened: " + queue.Count + "; seen: " + string.Join("; ", titles));
            return titles;
        }

        public static Action<Form> Press(DialogResult r)
        {
            return f => f.DialogResult = r;
        }

        /// <summary>
        /// Answers a file dialog with the given file name, as if typed and confirmed, once the dialog
        /// has shown its folder: Mono's dialog makes thumbnails of the folder's images on a thread
        /// of its own, and deadlocks when it is confirmed before they are made.
        /// </summary>
        public static Action<Form> PickFile(string fileName)
        {
            return f =>
            {
                for (DateTime end = DateTime.Now.AddSeconds(0.5); DateTime.Now < end; System.Threading.Thread.Sleep(10)) Application.DoEvents();
                f.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                f.Controls.OfType<Button>().Single(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        /// <summary>Whether rows y0 to y1 of two pictures of one size hold the same pixels.</summary>
        public static bool SameRows(System.Drawing.Bitmap a, System.Drawing.Bitmap b, int y0, int y1)
        {
            for (int y = y0; y < y1; y++)
                for (int x = 0; x < a.Width; x++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y)) return false;
            return true;
        }

        public static MELVOROMain OpenMain()
        {
            MELVOROMain main = new MELVOROMain("");
            main.Show();
            Application.DoEvents();
            return main;
        }
    }
}
