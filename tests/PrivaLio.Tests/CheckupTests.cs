/*
 * Checks the system checkup: which files a scan of a folder picks as suspects, how a launch starts
 * a checkup because of a flag file in the settings folder or because of the daily startup rule,
 * and how the result list is shown, acted on and paused. Several tests close the form and start a
 * new one on the same Root, so settings applied with ApplyButton_Click and files in the config
 * folder carry over to the next launch.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static PrivaLio.Tests.Helpers;

namespace PrivaLio.Tests
{
    public class CheckupTests
    {
        /// <summary>
        /// Creates a copy of the unsafe sample whose last-write time lies daysOld days in the past;
        /// the tests vary only this age, a leading dot on the name and the extension.
        /// </summary>
        static string Object(string folder, string name, int daysOld)
        {
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, name);
            File.Copy(Path.Combine(CloudData, "unsafe.exe"), file);
            File.SetLastWriteTime(file, DateTime.Now.AddDays(-daysOld));
            return file;
        }

        [Fact]
        public void CheckupModeListsTheFreshHiddenExeWithItsClass()
        {
            var form = Start();
            // Silent mode is applied in a first launch and that form is closed, so the later
            // launch on the same Root starts with silent mode on.
            Get<CheckBox>(form, "SilentModeCheckbox").Checked = true;
            Click(form, "ApplyButton_Click");
            form.Close();
            // A hidden exe written today in a subfolder, and one 40 days old at the top; the
            // Perform_Checkup file in the settings folder asks the next launch for a checkup, and
            // its presence is what is checked later.
            string fresh = Object(Path.Combine(Root, "drive", "sub"), ".fresh.exe", 0);
            string old = Object(Path.Combine(Root, "drive"), ".old.exe", 40);
            File.WriteAllText(Path.Combine(Root, "config", "PrivaLio", "Perform_Checkup"), "");

            form = Start(Root);
            try
            {
                var results = Get<ListView>(form, "SystemCheckup");
                Assert.True(results.Visible);
                // The running processes are queued too; their analysis is the real-time tests' part,
                // so all but the one under analysis leave the queues.
                ListBox suspects = Get<ListBox>(form, "listBoxlisamine1"), analysis = Get<ListBox>(form, "listBox1");
                // The test host's own executable, a running process, must show up in one of the
                // two queues or already in ActivityMonitor.
                Assert.Contains(Process(), suspects.Items.Cast<string>().Concat(analysis.Items.Cast<string>())
                    .Concat(Get<ListView>(form, "ActivityMonitor").Items.Cast<ListViewItem>().Select(i => i.Text)));
                // While waiting for the fresh object's row, each pass drops entries outside Root
                // from both queues, but keeps position 0 of listBox1.
                PumpUntil(() =>
                {
                    foreach (ListBox queue in new[] { suspects, analysis })
                        for (int n = queue.Items.Count - 1; n >= (queue == analysis ? 1 : 0); n--)
                            if (!((string)queue.Items[n]).StartsWith(Root)) queue.Items.RemoveAt(n);
                    return results.Items.Cast<ListViewItem>().Any(i => i.Text == fresh);
                });
                var row = results.Items.Cast<ListViewItem>().First(i => i.Text == fresh);
                // Column 1 of a checkup row holds the class; the 40-day-old hidden exe never gets
                // a row, and the launch has removed the flag file and written LastCheckup.dat.
                Assert.Equal("Unsafe", row.SubItems[1].Text);
                Assert.DoesNotContain(results.Items.Cast<ListViewItem>(), i => i.Text == old);
                Assert.False(File.Exists(Path.Combine(Root, "config", "PrivaLio", "Perform_Checkup")));
                Assert.True(File.Exists(Path.Combine(Root, "config", "PrivaLio", "LastCheckup.dat")));

                // With the row selected, menuItem4_Click adds its path to the Whitelist and
                // menuItem1_Click deletes the file itself.
                results.Items[results.Items.IndexOf(row)].Selected = true;
                Click(form, "menuItem4_Click");
                Assert.Equal(fresh, Get<ListView>(form, "Whitelist").Items[0].Text);
                Click(form, "menuItem1_Click");
                Assert.False(File.Exists(fresh));
            }
            finally { form.Close(); }

            // A third launch, with no flag file left, keeps the checkup list hidden and shows the
            // time from LastCheckup.txt in label5.
            form = Start(Root);
            try
            {
                string time = File.ReadAllText(Path.Combine(Root, "config", "PrivaLio", "LastCheckup.txt"));
                Assert.Equal("Last Checkup performed: " + time, Get<Label>(form, "label5").Text);
                Assert.Contains(DateTime.Now.Year.ToString(), time);
                Assert.False(Get<ListView>(form, "SystemCheckup").Visible);
            }
            finally { form.Close(); }
        }

        /// <summary>
        /// Path of the executable that runs these tests.
        /// </summary>
        static string Process()
        {
            return System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
        }

        [Fact]
        public void CheckupRulesPickFreshHiddenExeAndSysAndTheAdvancedTwoDayRule()
        {
            var form = Start();
            try
            {
                // The first scan must pick the hidden .exe at 0 days and the hidden .sys at 29
                // days, but not the hidden .dll, the hidden .exe at 31 days, the visible exes at 1
                // and 10 days, or the whitelisted hidden .exe; so for hidden files the age limit
                // lies between 29 and 31 days.
                string folder = Path.Combine(Root, "scan");
                string hiddenExe = Object(folder, ".a.exe", 0), hiddenSys = Object(folder, ".b.sys", 29);
                Object(folder, ".c.dll", 0);
                Object(folder, ".d.exe", 31);
                string visible = Object(folder, "e.exe", 1), visibleOld = Object(folder, "f.exe", 10);
                string trusted = Object(folder, ".g.exe", 0);
                Get<ListView>(form, "Whitelist").Items.Add(trusted);
                var suspects = Get<ListBox>(form, "listBoxlisamine1");
                // ActiveMonitoring is stopped for the rest of the test, so only ListFiles and
                // Checkup_Tick work on the suspects list.
                Get<Timer>(form, "ActiveMonitoring").Stop();
                Action scan = () =>
                {
                    suspects.Items.Clear();
                    // ListFiles starts the Checkup timer, and ticking it by hand until it turns
                    // itself off runs the whole scan without waiting for its interval.
                    Call(form, "ListFiles", folder);
                    while (Get<Timer>(form, "Checkup").Enabled)
                        Call(form, "Checkup_Tick", form, EventArgs.Empty);
                };
                scan();
                // Sorted before comparing, because the scan's order is not part of what is
                // checked.
                Assert.Equal(new[] { hiddenExe, hiddenSys }, suspects.Items.Cast<string>().OrderBy(s => s));

                // With CheckupMediumCheckbox on, the visible e.exe at 1 day joins the suspects
                // while the visible f.exe at 10 days stays out; the new hidden .h.exe at 10 days
                // is picked as well.
                Get<CheckBox>(form, "CheckupMediumCheckbox").Checked = true;
                Object(folder, ".h.exe", 10);
                scan();
                Assert.Equal(new[] { hiddenExe, hiddenSys, Path.Combine(folder, ".h.exe"), visible }, suspects.Items.Cast<string>().OrderBy(s => s));
                Assert.DoesNotContain(visibleOld, suspects.Items.Cast<string>());
            }
            finally { form.Close(); }
        }

        [Fact]
        public void PauseStopsTheCheckupAndContinueResumesIt()
        {
            var form = Start();
            try
            {
                // ListFiles alone enables the Checkup timer; Pause_Checkup_Click stops it and sets
                // the picture's Tag to Continue, and a second click starts it again.
                var checkup = Get<Timer>(form, "Checkup");
                Call(form, "ListFiles", Path.Combine(Root, "drive"));
                Assert.True(checkup.Enabled);
                Click(form, "Pause_Checkup_Click");
                Assert.False(checkup.Enabled);
                Assert.Equal("Continue", Get<PictureBox>(form, "Pause_Checkup").Tag);
                Click(form, "Pause_Checkup_Click");
                Assert.True(checkup.Enabled);
            }
            finally { form.Close(); }
        }
    
        [Fact]
        public void DailyCheckupStartsWhenTheLastIsADayOld()
        {
            var form = Start();
            // Silent mode and checkup at startup are applied and kept, then each pass rewrites
            // LastCheckup.txt and relaunches on the same Root.
            Get<CheckBox>(form, "SilentModeCheckbox").Checked = true;
            Get<CheckBox>(form, "CheckupStartupCheckbox").Checked = true;
            Click(form, "ApplyButton_Click");
            string last = Path.Combine(Root, "config", "PrivaLio", "LastCheckup.txt");
            // At 1.01 days ago the last checkup is more than a day old, so the checkup list must
            // be visible after the relaunch; at 0.5 days ago it stays hidden.
            foreach (var daysAgo in new[] { 1.01, 0.5 })
            {
                File.WriteAllText(last, DateTime.Now.AddDays(-daysAgo).ToString());
                form.Close();
                form = Start(Root);
                Assert.Equal(daysAgo >= 1, Get<ListView>(form, "SystemCheckup").Visible);
            }
            form.Close();
        }
    }
}
