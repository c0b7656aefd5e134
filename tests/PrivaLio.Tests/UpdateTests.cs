using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;
using static PrivaLio.Tests.Helpers;

namespace PrivaLio.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// Random content gives every run a new hash, so an earlier upload can't be counted as this
        /// one.
        /// </summary>
        static string NewObject()
        {
            Directory.CreateDirectory(Path.Combine(Root, "files"));
            string file = Path.Combine(Root, "files", Guid.NewGuid() + ".exe");
            File.WriteAllText(file, Guid.NewGuid().ToString());
            return file;
        }

        static void Upload(Main form, string file)
        {
            var uploads = Get<ListView>(form, "Uploads");
            // The entry goes in the way the form lists uploads: the path, then a Queued status
            // column.
            uploads.Items.Add(file).SubItems.Add("Queued");
            Click(form, "Upload_Tick");
            // The list also empties when the upload is refused, so this wait ends in both cases.
            PumpUntil(() => uploads.Items.Count == 0);
        }

        static void Publish(string build)
        {
            new WebClient().UploadString("http://127.0.0.1:8642/publish", build);
        }

        [Fact]
        public void UploadIsAcceptedAndNotQueuedAgainAfterRestart()
        {
            var form = Start();
            Get<CheckBox>(form, "SilentModeCheckbox").Checked = true;
            Click(form, "ApplyButton_Click");
            string file = NewObject();
            Upload(form, file);
            // The file's hash must have reached the service, and the counter must be back at zero.
            Assert.Contains(Main.GetMD5HashFromFile(file), Helpers.Cloud.Uploaded);
            Assert.Equal("Uploads: 0", Get<LinkLabel>(form, "linkLabel1").Text);
            form.Close();

            form = Start(Root);
            try
            {
                // After the restart the file is still listed as uploaded, so hashing it again must
                // mark it Unknown and must not queue it a second time.
                Assert.Contains(file, Get<ListBox>(form, "UploadedList").Items.Cast<string>());
                var queue = Get<ListBox>(form, "listBox1");
                queue.Items.Add(file);
                queue.SetSelected(0, true);
                Call(form, "gethash");
                PumpUntil(() => queue.Items.Count == 0);
                Assert.Equal("Unknown", Get<ListView>(form, "ActivityMonitor").Items[0].SubItems[2].Text);
                Assert.Empty(Get<ListView>(form, "Uploads").Items);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void UploadWithAWrongKeyIsRefused()
        {
            var form = Start();
            try
            {
                // Swapping the key by name means the service refuses the upload, so neither the
                // service nor UploadedList may hold the file.
                Set(form, "APIKey", "wrong-key");
                string file = NewObject();
                Upload(form, file);
                Assert.DoesNotContain(Main.GetMD5HashFromFile(file), Helpers.Cloud.Uploaded);
                Assert.DoesNotContain(file, Get<ListBox>(form, "UploadedList").Items.Cast<string>());
                // ParseJSON returns top-level values as strings, so the number 1 becomes "1", and
                // the nested scans object doesn't hide the permalink.
                var report = (System.Collections.Generic.Dictionary<string, string>)Call(form, "ParseJSON",
                    "{\"scans\":{\"A\":{\"detected\":true,\"result\":\"x\"},\"B\":{\"detected\":false,\"result\":null}},\"permalink\":\"http://host/abc\",\"result\":1}");
                Assert.Equal("1", report["result"]);
                Assert.Equal("http://host/abc", report["permalink"]);
                // The keys come back in the order they appear in the text.
                Assert.Equal(new[] { "result", "scan_id" }, Call(form, "ParseJSON", "{\"result\":1,\"scan_id\":\"abc\"}") is System.Collections.Generic.Dictionary<string, string> json ? json.Keys.ToArray() : null);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void UpdatesAreFoundWhileABuildIsPublishedAndInstalledAtStart()
        {
            var form = Start();
            try
            {
                // Before anything is published the check reports up-to-date, and after Publish the
                // same click reports a new update.
                Assert.Equal("PrivaLio: PrivaLio is up-to-date", Dialog(() => Click(form, "Updates_Click")));
                Publish("newer build");
                Assert.Equal("PrivaLio: New Update is available", Dialog(() => Click(form, "Updates_Click")));

                Get<CheckBox>(form, "InstallUpdatesCheckbox").Checked = true;
                Click(form, "ApplyButton_Click");
                form.Close();
                string download = Path.Combine(Path.GetTempPath(), "PrivaLio.exe"), batch = Path.Combine(Path.GetTempPath(), "update.bat");
                // Both temp files are deleted first, so finding them later proves this start made
                // them.
                File.Delete(download);
                File.Delete(batch);
                form = Start(Root);
                // With install at start applied, the restarted form downloads the published text
                // and writes a batch that moves it in with MOVE /Y.
                PumpUntil(() => File.Exists(batch));
                Assert.Equal("newer build", File.ReadAllText(download));
                Assert.Contains("MOVE /Y", File.ReadAllText(batch));

                // The stand-in not running: the box shows the error, not an update.
                Set(form, "url", "http://127.0.0.1:1/update");
                Assert.NotEqual("PrivaLio: New Update is available", Dialog(() => Click(form, "Updates_Click")));
            }
            finally { Publish(""); form.Close(); }
        }

        [Fact]
        public void ShellIntegrationFetchesTheShellPartWhoseLinesAreAnalysed()
        {
            var form = Start();
            try
            {
                string data = Path.Combine(Root, "config", "PrivaLio");
                Get<CheckBox>(form, "ShellIntegrationCheckbox").Checked = true;
                Click(form, "ApplyButton_Click");
                PumpUntil(() => File.Exists(Path.Combine(data, "csshell.exe")));
                // Turned off and on again, the shell part is fetched again over the one there.
                var worker = Get<System.ComponentModel.BackgroundWorker>(form, "backgroundWorker1");
                // Waiting for the worker to finish the first fetch keeps the off/on cycle from
                // overlapping it.
                PumpUntil(() => !worker.IsBusy);
                Get<CheckBox>(form, "ShellIntegrationCheckbox").Checked = false;
                Click(form, "ApplyButton_Click");
                Get<CheckBox>(form, "ShellIntegrationCheckbox").Checked = true;
                Click(form, "ApplyButton_Click");
                PumpUntil(() => !worker.IsBusy);
                // After the second fetch no csshell._xe may be left in the data folder.
                Assert.False(File.Exists(Path.Combine(data, "csshell._xe")));

                string file = NewObject();
                // The fetched shell part runs under mono with the quoted file path as its
                // argument, and the test waits for it to exit.
                var shell = System.Diagnostics.Process.Start("mono", "\"" + Path.Combine(data, "csshell.exe") + "\" \"" + file + "\"");
                shell.WaitForExit();
                // The watcher's Changed event for Shell.cse is raised by hand, and the file handed
                // to the shell part must then appear in the listBox1 queue.
                Call(form, "Monitoring_Changed", form, new FileSystemEventArgs(WatcherChangeTypes.Changed, data, "Shell.cse"));
                Assert.Contains(file, Get<ListBox>(form, "listBox1").Items.Cast<string>());
            }
            finally { form.Close(); }
        }

        [Fact]
        public void UninstallRemovesTheDataFolder()
        {
            var form = Start();
            string data = Path.Combine(Root, "config", "PrivaLio");
            Assert.True(Directory.Exists(data));
            // Mono starts no batch file: uninstall.bat is written, Process.Start refuses it.
            Assert.IsType<System.ComponentModel.Win32Exception>(Record.Exception(() => Click(form, "Uninstall_Click")).InnerException);
            // The data folder is gone and uninstall.bat holds the rmdir command, even though the
            // batch itself never ran.
            Assert.False(Directory.Exists(data));
            Assert.Contains("rmdir /s /q", File.ReadAllText(Path.Combine(Path.GetTempPath(), "uninstall.bat")));
            // On Windows uninstall.bat ends the program; here the test closes it, which saves into the folder.
            Directory.CreateDirectory(data);
            form.Close();
        }
    }
}
