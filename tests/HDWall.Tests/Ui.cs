using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

namespace HDWall.Tests
{
    /// <summary>
    /// Drives the program's forms from inside their own message loop, as a user would.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly List<Timer> timers = new List<Timer>();
        static Exception failure;

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, Any).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(method, Any).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Opens the main window as the program does, runs the steps once it is shown and closes it.
        /// A watchdog closes every window when a dialog waits for an answer that no step gives.
        /// </summary>
        public static void Run(Action<frmMain> steps)
        {
            Structs.Cfg.LandscapeMode = false;
            Structs.Cfg.DisplayClock = true;
            Structs.Cfg.CreatedPW = false;
            Structs.Cfg.CreatedLW = false;
            failure = null;
            frmMain main = new frmMain();
            EventHandler shown = null;
            // Mono raises Shown again each time the window comes back after Hide.
            shown = delegate
            {
                main.Shown -= shown;
                Guard(delegate { steps(main); });
                main.Close();
            };
            main.Shown += shown;
            Every(60000, delegate
            {
                failure = failure ?? new TimeoutException("a window was left open");
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    f.Close();
                }
                return true;
            });
            Application.Run(main);
            main.Dispose();
            foreach (Timer t in timers)
            {
                t.Dispose();
            }
            timers.Clear();
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>
        /// Acts on the next shown form of type T, such as a modal dialog that blocks the caller.
        /// </summary>
        public static void When<T>(Action<T> act) where T : Form
        {
            Every(50, delegate
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && !(f is frmMain));
                if (form == null)
                {
                    return false;
                }
                Guard(delegate { act(form); });
                return true;
            });
        }

        /// <summary>
        /// Presses the given button of the next message box.
        /// </summary>
        public static void Answer(string button)
        {
            When<Form>(delegate (Form box)
            {
                Assert.Equal("MessageBoxForm", box.GetType().Name);
                box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
            });
        }

        /// <summary>
        /// Pumps messages until the condition holds, for work that arrives through Invoke.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(condition());
        }

        static void Every(int interval, Func<bool> tick)
        {
            Timer t = new Timer();
            t.Interval = interval;
            t.Tick += delegate
            {
                if (tick())
                {
                    t.Stop();
                }
            };
            timers.Add(t);
            t.Start();
        }

        static void Guard(Action act)
        {
            try
            {
                act();
            }
            catch (Exception e)
            {
                failure = failure ?? e;
                foreach (Form f in Application.OpenForms.OfType<Form>().Where(f => !(f is frmMain)).ToArray())
                {
                    f.Close();
                }
            }
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "hdwall-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Writes a PNG of four coloured quarters, so that a shift or a zoom changes the pixels.
        /// </summary>
        public static string MakePng(string dir, string name, int w, int h)
        {
            string path = Path.Combine(dir, name);
            using (Bitmap b = new Bitmap(w, h))
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.Red);
                g.FillRectangle(Brushes.Blue, w / 2, 0, w - w / 2, h / 2);
                g.FillRectangle(Brushes.Lime, 0, h / 2, w / 2, h - h / 2);
                g.FillRectangle(Brushes.Yellow, w / 2, h / 2, w - w / 2, h - h / 2);
                b.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        public static bool SamePixels(Image a, Image b)
        {
            Bitmap x = new Bitmap(a);
            Bitmap y = new Bitmap(b);
            if (x.Size != y.Size)
            {
                return false;
            }
            for (int i = 0; i < x.Width; i += 7)
            {
                for (int j = 0; j < x.Height; j += 7)
                {
                    if (x.GetPixel(i, j) != y.GetPixel(i, j))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
