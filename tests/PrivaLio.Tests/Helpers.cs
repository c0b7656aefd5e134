/*
 * Shared setup for the UI tests: starts the real Main form on fresh temporary folders against a
 * local cloud server, pumps its message loop and reaches its private fields and handlers by
 * reflection. Dialog and FileDialog answer modal boxes from a timer, whose ticks still run while
 * the box's modal loop pumps messages. Parallel test runs are turned off for the assembly because
 * Root, the environment variables and the cloud server are shared by the whole process.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrivaLio.Tests
{
    /// <summary>Starts the real form as Program.cs does, on a data folder and a drive folder of its own.</summary>
    static class Helpers
    {
        /// <summary>
        /// Root of the folders that the latest Start used; tests build their file paths from it, so
        /// they must read it after Start.
        /// </summary>
        public static string Root;
        /// <summary>
        /// Folder beside the test assembly that holds the sample files and the hashes.txt the cloud
        /// server answers from.
        /// </summary>
        public static string CloudData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cloud");
        // The cloud stand-in, on the addresses of App.config.
        public static PrivaLio.Cloud.CloudServer Cloud;
        // Mono's test host drops its appSettings after the first POST, so they are kept from the start.
        static readonly System.Collections.Specialized.NameValueCollection Addresses =
            new System.Collections.Specialized.NameValueCollection(System.Configuration.ConfigurationManager.AppSettings);

        // What the handlers threw into the message loop (where the program would show its error box).
        public static readonly System.Collections.Generic.List<Exception> Errors = new System.Collections.Generic.List<Exception>();

        /// <summary>
        /// The first call subscribes to ThreadException and starts the cloud server on port 8642,
        /// which then serves every later test. A call without root makes a new temp folder, while
        /// passing an earlier Root relaunches on the same drive and settings. SystemDrive and
        /// XDG_CONFIG_HOME, which Mono uses for the application-data folder, point the form into
        /// Root. The Load handler copies six addresses from the kept settings into the form's
        /// fields, and 1.5 s of pumping lets Load and startup timers run.
        /// </summary>
        public static Main Start(string root = null)
        {
            if (Cloud == null)
            {
                Application.ThreadException += (s, e) => Errors.Add(e.Exception);
                Cloud = new PrivaLio.Cloud.CloudServer(8642, Path.Combine(CloudData, "hashes.txt"), "standin-api-key");
                Cloud.Start();
            }
            Root = root ?? Path.Combine(Path.GetTempPath(), "privalio-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Root, "drive"));
            Directory.CreateDirectory(Path.Combine(Root, "config"));
            Environment.SetEnvironmentVariable("SystemDrive", Path.Combine(Root, "drive"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
            var form = new Main();
            form.Load += delegate
            {
                foreach (string name in new[] { "APIKey", "url", "scan", "results", "camas", "shell" })
                    Set(form, name, Addresses[name]);
            };
            form.Show();
            Pump(1500);
            return form;
        }

        /// <summary>Pumps the window's messages until the condition holds (at most 15 s).</summary>
        public static void PumpUntil(Func<bool> condition)
        {
            // The condition is asserted once more after the loop, so a timeout fails the test
            // instead of letting it go on.
            var end = DateTime.Now.AddSeconds(15);
            while (!condition() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            Assert.True(condition());
        }

        /// <summary>
        /// Unlike a plain Thread.Sleep, this keeps timers and posted messages handled for the whole
        /// interval.
        /// </summary>
        public static void Pump(int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        public static T Get<T>(object form, string name)
        {
            // Reads a private instance field declared on Main; for an unknown name GetField
            // returns null and the call throws NullReferenceException.
            return (T)typeof(Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Set(object form, string name, object value)
        {
            typeof(Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
        }

        public static object Call(object form, string name, params object[] args)
        {
            // Finds a method of that name, public or not; Invoke wraps any exception the handler
            // throws in a TargetInvocationException.
            return typeof(Main).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(form, args);
        }

        /// <summary>Runs an action that opens a modal box, closes the box, and returns its title and text.</summary>
        public static string Dialog(Action action)
        {
            // Each tick looks for an open form with a private msgbox_text field, records its title
            // and text, then stops and closes it; seen stays null if the action opened no such
            // box.
            string seen = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    var text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text == null) continue;
                    seen = open.Text + ": " + text.GetValue(open);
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

        /// <summary>Runs an action that opens a file dialog, and answers it with a path.</summary>
        public static void FileDialog(Action action, string path)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // A file dialog is recognised by an Open or Save button; the path goes into its
                // editable combo box before that button is clicked.
                foreach (Form open in Application.OpenForms)
                {
                    var controls = Descendants(open).ToList();
                    if (!controls.OfType<Button>().Any(b => b.Text == "Open" || b.Text == "Save")) continue;
                    timer.Stop();
                    controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                    return;
                }
            };
            timer.Start();
            action();
            timer.Stop();
        }

        /// <summary>
        /// Depth-first, yielding each control before its children.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandchild in Descendants(child))
                    yield return grandchild;
            }
        }

        public static void Click(object form, string handler)
        {
            // The form itself is passed as sender, with empty event args.
            Call(form, handler, form, EventArgs.Empty);
        }
    }
}
