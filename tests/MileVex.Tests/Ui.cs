using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MileVex.Tests
{
    /// <summary>
    /// Reaches the form's own members and handlers, answers the modal dialogs it opens, and makes
    /// image files to lay out.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name)
        {
            FieldInfo field = o.GetType().GetField(name, Any);
            return (T)(field != null ? field.GetValue(o) : o.GetType().GetProperty(name, Any).GetValue(o));
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, Any).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            Type type = o as Type ?? o.GetType();
            return type.GetMethod(name, Any).Invoke(o is Type ? null : o, args);
        }

        /// <summary>Raises a handler the way its event does.</summary>
        public static void Raise(MainForm form, string handler, object sender = null)
        {
            Call(form, handler, sender, EventArgs.Empty);
        }

        public static CSDocument Doc(MainForm form)
        {
            return Get<CSDocument>(form, "formDocument");
        }

        /// <summary>A main window as a first start makes it, with no startup file.</summary>
        public static MainForm NewForm(bool keepStartUp = false)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            string startUp = Path.Combine(Application.StartupPath, "StartUp.xml");
            if (!keepStartUp)
                File.Delete(startUp);
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Answers the next modal dialog of type T, from inside its own modal loop. It waits half a
        /// second first: Mono's file dialog deadlocks when its folder or filter changes while its
        /// thumbnail thread is still at work.
        /// </summary>
        public static void Answer<T>(Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            int seen = 0;
            timer.Tick += (s, e) =>
            {
                T modal = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Modal && f.Visible);
                if (modal == null || ++seen < 10)
                    return;
                timer.Dispose();
                act(modal);
            };
            timer.Start();
        }

        public static void Answer(Action<Form> act)
        {
            Answer<Form>(act);
        }

        /// <summary>Types a file name into an open or save dialog and accepts it.</summary>
        public static void Choose(Form dialog, string file, int type = -1)
        {
            Control[] controls = dialog.Controls.Cast<Control>().ToArray();
            Func<string, ComboBox> beside = text => controls.OfType<ComboBox>().First(c => Math.Abs(c.Top - controls.First(l => l.Text == text).Top) < 10);
            if (type >= 0)
                beside("Save as type:").SelectedIndex = type;
            beside("File name:").Text = file;
            controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        }

        public static void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed.TotalSeconds < 120, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "milevex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>One solid image a size, each in its own colour, saved as JPEG (PNG for the third).</summary>
        public static string[] MakeImages(string dir, params Size[] sizes)
        {
            return sizes.Select((size, i) =>
            {
                string file = Path.Combine(dir, "Img" + i + (i == 2 ? ".png" : ".jpg"));
                using (Bitmap bitmap = new Bitmap(size.Width, size.Height))
                {
                    using (Graphics g = Graphics.FromImage(bitmap))
                        g.Clear(Colors[i % Colors.Length]);
                    bitmap.Save(file, i == 2 ? ImageFormat.Png : ImageFormat.Jpeg);
                }
                return file;
            }).ToArray();
        }

        public static readonly Color[] Colors = { Color.Red, Color.Lime, Color.Blue, Color.Yellow, Color.Cyan, Color.Magenta, Color.Orange };

        public static readonly Size[] Seven = { new Size(400, 300), new Size(300, 400), new Size(500, 500), new Size(800, 200), new Size(200, 600), new Size(640, 480), new Size(480, 640) };
    }
}
