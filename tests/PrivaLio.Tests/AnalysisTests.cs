/*
 * Drives the real Main form through its analysis path: files copied into the watched drive folder,
 * dropped on the activity monitor or put straight into the listBox1 queue are looked up on the
 * cloud server that Helpers starts, then classed, shown in ActivityMonitor and, outside silent
 * mode, reported in an alert window. Each test starts its own form on fresh folders, reaches
 * private fields and handlers by reflection, and pumps messages so that the form's watcher and
 * timers run between steps.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static PrivaLio.Tests.Helpers;

namespace PrivaLio.Tests
{
    public class AnalysisTests
    {
        /// <summary>
        /// Finds the alert by its window title among the open forms and returns null while none is
        /// open, so callers test for null before closing it.
        /// </summary>
        static Form Alert()
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "PrivaLio Alert");
        }

        /// <summary>
        /// Copies a sample from the cloud data folder into the watched drive under a new name;
        /// File.Copy throws if that name already exists, so each call needs one not yet used in the
        /// drive.
        /// </summary>
        static string Copy(string sample, string name)
        {
            string target = Path.Combine(Root, "drive", name);
            File.Copy(Path.Combine(CloudData, sample), target);
            return target;
        }

        [Fact]
        public void ProtectTogglesWatchingAlsoInAzerbaijani()
        {
            var form = Start();
            try
            {
                // ProtectButton_Click and Protect_Click are the button and menu sides of one
                // toggle: the first turns the watcher and the ListProcesses timer off and relabels
                // the status and menu, the second turns watching back on.
                var watcher = Get<FileSystemWatcher>(form, "Monitoring");
                Click(form, "ProtectButton_Click");
                Assert.False(watcher.EnableRaisingEvents);
                Assert.False(Get<Timer>(form, "ListProcesses").Enabled);
                Assert.Equal("PrivaLio is not protecting your computer", Get<Label>(form, "ProtectionStatus").Text);
                Assert.Equal("Protect", Get<MenuItem>(form, "Protect").Text);
                Click(form, "Protect_Click");
                Assert.True(watcher.EnableRaisingEvents);
                Assert.True(Get<Timer>(form, "Unknown").Enabled);

                // After Apply with Azerbaijani, the button label follows the protection state in
                // that language: Qoru while off, Qoruma once the second click turns watching back
                // on.
                Get<ComboBox>(form, "comboBox1").SelectedItem = "Azerbaijani";
                Click(form, "ApplyButton_Click");
                Click(form, "ProtectButton_Click");
                Assert.Equal("Qoru", Get<Button>(form, "ProtectButton").Text);
                Click(form, "ProtectButton_Click");
                Assert.True(watcher.EnableRaisingEvents);
                Assert.Equal("Qoruma", Get<Button>(form, "ProtectButton").Text);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void NewExeInTheWatchedDriveGetsOneRowWithTheCloudsClass()
        {
            var form = Start();
            try
            {
                var monitor = Get<ListView>(form, "ActivityMonitor");
                string file = Copy("unsafe.exe", "dropped.exe");
                // PumpUntil fails the test after 15 s if either the row or the alert window never
                // appears.
                PumpUntil(() => monitor.Items.Count == 1 && Alert() != null);
                Assert.Equal(file, monitor.Items[0].Text);
                // Column 2 holds the class and column 4 the CAMAS answer; for this sample the
                // cloud's answers give Unsafe and Suspicious++.
                Assert.Equal("Unsafe", monitor.Items[0].SubItems[2].Text);
                Assert.Equal("Suspicious++", monitor.Items[0].SubItems[4].Text);
                Assert.Contains("Classification: Unsafe", Alert().Controls[0].Text);

                Alert().Close();
                var bounds = monitor.Items[0].Bounds;
                // Moving the mouse five pixels into the row's bounds is what fills its tooltip,
                // which joins the VirusTotal and CAMAS answers on two lines.
                Call(form, "ActivityMonitor_MouseMove", monitor, new MouseEventArgs(MouseButtons.None, 0, bounds.X + 5, bounds.Y + 5, 0));
                Assert.Equal("VirusTotal: 41 Deteceted\nCAMAS: Suspicious++", monitor.Items[0].ToolTipText);

                // An object the cloud doesn't know: Unknown, and queued for upload.
                Copy("unsafe.exe", "ignored.txt");
                // The .txt copy of the same sample must stay out of the monitor, as the count of 2
                // below shows, while new.exe gets a fresh GUID as content, so its hash differs on
                // every run.
                string unknown = Path.Combine(Root, "drive", "new.exe");
                File.WriteAllText(unknown, Guid.NewGuid().ToString());
                PumpUntil(() => monitor.Items.Count == 2);
                Assert.Equal("Unknown", monitor.Items[1].SubItems[2].Text);
                // The object the cloud doesn't know is also put first in the Uploads list.
                Assert.Equal(unknown, Get<ListView>(form, "Uploads").Items[0].Text);
                // A further 1.5 s of pumping shows that no later row arrives, neither for
                // ignored.txt nor a second one for new.exe.
                Pump(1500);
                Assert.Equal(2, monitor.Items.Count);
            }
            finally { if (Alert() != null) Alert().Close(); form.Close(); }
        }

        [Fact]
        public void WhitelistedFileIsNotAnalysed()
        {
            var form = Start();
            try
            {
                // The whitelist entry is added before the file appears, so the watcher meets a
                // path already on the list; 3 s of pumping is the window in which a row would
                // otherwise have shown up.
                string file = Path.Combine(Root, "drive", "trusted.exe");
                Get<ListView>(form, "Whitelist").Items.Add(file);
                File.Copy(Path.Combine(CloudData, "unsafe.exe"), file);
                Pump(3000);
                Assert.Empty(Get<ListView>(form, "ActivityMonitor").Items);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void DroppedExeAndNewProcessAreQueued()
        {
            var form = Start();
            try
            {
                string file = Copy("safe.exe", "dropped.exe");
                // The drop carries one existing exe and one path that does not exist; only the exe
                // is looked for in the queue.
                var drop = new DataObject(DataFormats.FileDrop, new[] { file, Path.Combine(Root, "drive", "none.txt") });
                // Protection is switched off first, which the toggle test shows stops the watcher,
                // so the queue entry can only come from the drop.
                Call(form, "ProtectButton_Click", form, EventArgs.Empty);
                Call(form, "ActivityMonitor_DragDrop", form, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                // The expected entry joins the drive folder and file name with a backslash, not
                // with Path.Combine's separator.
                Assert.Contains(Path.Combine(Root, "drive") + "\\dropped.exe", Get<ListBox>(form, "listBox1").Items.Cast<string>());

                // Unknown objects come back into the queue on the Unknown timer.
                Get<ListBox>(form, "UnknownList").Items.Add("/x/unknown.exe");
                // Unknown_Tick moves the UnknownList entries back into listBox1 and empties
                // UnknownList.
                Click(form, "Unknown_Tick");
                Assert.Contains("/x/unknown.exe", Get<ListBox>(form, "listBox1").Items.Cast<string>());
                Assert.Empty(Get<ListBox>(form, "UnknownList").Items);

                // RealTimeProcesses is expected to add a running program to listBoxlisamine1 only
                // once it runs: a copy of sleep in the drive folder is checked before and after it
                // is started.
                var suspects = Get<ListBox>(form, "listBoxlisamine1");
                string program = Path.Combine(Root, "drive", "program.bin");
                File.Copy("/bin/sleep", program);
                Call(form, "RealTimeProcesses");
                Assert.DoesNotContain(program, suspects.Items.Cast<string>());
                // Running processes come from the Win32_Process query, answered from /proc, whose
                // exe link gives ExecutablePath; the argument 20 keeps sleep alive long enough,
                // the 300 ms pause lets it start, and the finally block kills it.
                var process = System.Diagnostics.Process.Start(program, "20");
                try
                {
                    System.Threading.Thread.Sleep(300);
                    Call(form, "RealTimeProcesses");
                    Assert.Contains(program, suspects.Items.Cast<string>());
                }
                finally { process.Kill(); }
            }
            finally { form.Close(); }
        }

        [Fact]
        public void EachScoreBandGetsItsClassAndTheScoreResets()
        {
            var form = Start();
            try
            {
                var monitor = Get<ListView>(form, "ActivityMonitor");
                var queue = Get<ListBox>(form, "listBox1");
                // Silent mode keeps alerts away and protection is switched off, so each case
                // passes only through the two timer handlers called by hand.
                Get<CheckBox>(form, "SilentModeCheckbox").Checked = true;
                Click(form, "ProtectButton_Click");
                // Each case holds the VirusTotal answer, the CAMAS answer, the expected class and
                // the expected TextOnForm3; for example 5 / 48 with Suspicious gives class
                // Suspicious and Threat score: 6, while File not found with No Result gives
                // Unknown and N/A.
                string[][] cases =
                {
                    new[] { "0 / 48", "Undetected", "Safe", "Threat score: 0" },
                    new[] { "1 / 48", "Undetected", "Safe", "Threat score: 1" },
                    new[] { "5 / 48", "Suspicious", "Suspicious", "Threat score: 6" },
                    new[] { "41 / 48", "Suspicious++", "Unsafe", "Threat score: 44" },
                    new[] { "File not found", "No Result", "Unknown", "N/A" },
                    new[] { "2 / 48", "Undetected", "Safe", "Threat score: 2" },
                };
                // The cases run in order on one form, so a score left from an earlier case would
                // show in a later TextOnForm3; the closing 2 / 48 case, after the Unknown one,
                // must give 2.
                foreach (string[] c in cases)
                {
                    // The queue entry is named after the expected class, so each case's row can be
                    // told apart.
                    queue.Items.Add("/x/" + c[2] + ".exe");
                    queue.SetSelected(0, true);
                    Set(form, "VirusTotal", c[0]);
                    Set(form, "CAMAS", c[1]);
                    // GetResult_Tick turns the two answers into TextOnForm3; FinalResult_Tick then
                    // adds the row, sets threatScore back to 0 and empties the queue, all of which
                    // is checked after every case.
                    Call(form, "GetResult_Tick", form, EventArgs.Empty);
                    Assert.Equal(c[3], Get<string>(form, "TextOnForm3"));
                    Call(form, "FinalResult_Tick", form, EventArgs.Empty);
                    Assert.Equal(c[2], monitor.Items[monitor.Items.Count - 1].SubItems[2].Text);
                    Assert.Equal(0, Get<int>(form, "threatScore"));
                    Assert.Empty(queue.Items);
                }

                // French has no words of its own for the classes: the English ones, not the last file's.
                Get<ComboBox>(form, "comboBox1").SelectedItem = "French";
                Click(form, "ApplyButton_Click");
                queue.Items.Add("/x/french.exe");
                queue.SetSelected(0, true);
                Set(form, "VirusTotal", "0 / 48");
                Set(form, "CAMAS", "Undetected");
                Call(form, "GetResult_Tick", form, EventArgs.Empty);
                Call(form, "FinalResult_Tick", form, EventArgs.Empty);
                Assert.Equal("Safe", monitor.Items[monitor.Items.Count - 1].SubItems[2].Text);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void AlertFollowsSilentModeAndNotifyAndAutoDecisionSortsObjects()
        {
            var form = Start();
            try
            {
                // Protection is off, so the copies below reach analysis only through the queue and
                // gethash, not through the watcher.
                Click(form, "ProtectButton_Click");
                // Each run queues a freshly named copy of the unsafe sample, starts the lookup
                // with gethash and waits until the queue is empty, which marks the end of that
                // analysis.
                Action analyse = () =>
                {
                    var queue = Get<ListBox>(form, "listBox1");
                    queue.Items.Add(Copy("unsafe.exe", Guid.NewGuid() + ".exe"));
                    queue.SetSelected(0, true);
                    Call(form, "gethash");
                    PumpUntil(() => queue.Items.Count == 0);
                };
                Get<CheckBox>(form, "SilentModeCheckbox").Checked = true;
                analyse();
                // In silent mode no alert window opens for the Unsafe result.
                Assert.Null(Alert());

                Get<CheckBox>(form, "SilentModeCheckbox").Checked = false;
                Get<CheckBox>(form, "AutoDecisionCheckbox").Checked = true;
                analyse();
                // With silent mode off and auto decision on, the alert opens and the object goes
                // to the Blacklist; Single holds because the silent run, with auto decision off,
                // added nothing to either list.
                Assert.NotNull(Alert());
                Alert().Close();
                Assert.Single(Get<ListView>(form, "Blacklist").Items);
                Assert.Empty(Get<ListView>(form, "Whitelist").Items);
            }
            finally { if (Alert() != null) Alert().Close(); form.Close(); }
        }
    }
}
