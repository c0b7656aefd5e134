using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrivaLio.Tests
{
    /// <summary>Starts the real form as Program.cs does, on a data folder and a drive folder of its own.</summary>
    static class Helpers
    {
        public static string Root;

        public static Main Start(string root = null)
        {
            Root = root ?? Path.Combine(Path.GetTempPath(), "privalio-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Root, "drive"));
            Directory.CreateDirectory(Path.Combine(Root, "config"));
            Environment.SetEnvironmentVariable("SystemDrive", Path.Combine(Root, "drive"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
            var form = new Main();
            form.Show();
            Pump(1500);
            return form;
        }

        public static void Pump(int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        public static T Get<T>(object form, string name)
        {
            return (T)typeof(Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static object Call(object form, string name, params object[] args)
        {
            return typeof(Main).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(form, args);
        }

        /// <summary>Runs an action that opens a modal box, closes the box, and returns its title and text.</summary>
        public static string Dialog(Action action)
        {
            string seen = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open is Main) continue;
                    var text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen = open.Text + ": " + (text == null ? "" : text.GetValue(open));
                    timer.Stop();
                    open.Close();
                    return;
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return seen;
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }
    }
}
