/*
 * Exercises the Whitelist, Blacklist and ActivityMonitor commands of the Main form: adding objects
 * through the file dialog, exporting, moving between lists, quarantine as a rename to a .qu file,
 * restore and delete, queueing for analysis, hash lookups and opening an object's folder. Each
 * test calls the handlers by reflection, in order, on one form, so each step depends on the
 * selection and the list contents that the steps before it left.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static PrivaLio.Tests.Helpers;

namespace PrivaLio.Tests
{
    public class ListTests
    {
        /// <summary>
        /// Writes a small file whose content is its own name.
        /// </summary>
        static string Sample(string name)
        {
            // Outside the watched drive, so that the watcher leaves it alone.
            Directory.CreateDirectory(Path.Combine(Root, "files"));
            string file = Path.Combine(Root, "files", name);
            File.WriteAllText(file, name);
            return file;
        }

        /// <summary>
        /// Clears the old selection first, so exactly one item is selected when a handler reads the
        /// selection.
        /// </summary>
        static void Select(ListView list, int index)
        {
            list.SelectedItems.Clear();
            list.Items[index].Selected = true;
        }

        [Fact]
        public void WhitelistAddsExportsAndMovesAnEntryToTheBlacklist()
        {
            var form = Start();
            try
            {
                string file = Sample("tool.exe"), export = Path.Combine(Root, "Whitelist.txt");
                var whitelist = Get<ListView>(form, "Whitelist");
                Click(form, "WhitelistButton_Click");
                // FileDialog answers the open dialog with the sample's path, which becomes the
                // first Whitelist entry.
                FileDialog(() => Click(form, "WhitelistAddButton_Click"), file);
                Assert.Equal(file, whitelist.Items[0].Text);

                // The export must hold the list's paths, here only the one.
                FileDialog(() => Click(form, "WhitelistExport_Click"), export);
                Assert.Equal(file, File.ReadAllText(export).Trim());

                Select(whitelist, 0);
                // Moving removes the selected entry from the Whitelist and appends it to the
                // Blacklist.
                Click(form, "WhitelistMoveObject_Click");
                Assert.Empty(whitelist.Items);
                Assert.Equal(file, Get<ListView>(form, "Blacklist").Items[0].Text);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void BlacklistQuarantinesRestoresAndDeletes()
        {
            var form = Start();
            try
            {
                string file = Sample("bad.exe");
                var blacklist = Get<ListView>(form, "Blacklist");
                Click(form, "BlacklistButton_Click");
                FileDialog(() => Click(form, "BlacklistAddButton_Click"), file);
                Select(blacklist, 0);
                // Quarantine renames the file to its name plus .qu; restore renames it back and
                // drops the Blacklist entry.
                Click(form, "BlacklistQuarantineButton_Click");
                Assert.False(File.Exists(file));
                Assert.True(File.Exists(file + ".qu"));

                Click(form, "BlacklistRestoreButton_Click");
                Assert.True(File.Exists(file));
                Assert.False(File.Exists(file + ".qu"));
                Assert.Empty(blacklist.Items);

                blacklist.Items.Add(file);
                Select(blacklist, 0);
                // Delete removes both the file and its entry.
                Click(form, "BlacklistDeleteButton_Click");
                Assert.False(File.Exists(file));
                Assert.Empty(blacklist.Items);

                // A quarantined file is deleted under its .qu name.
                file = Sample("quarantined.exe");
                blacklist.Items.Add(file);
                Select(blacklist, 0);
                Click(form, "BlacklistQuarantineButton_Click");
                // Delete right after quarantine, with the same entry still selected, removes the
                // .qu file.
                Click(form, "BlacklistDeleteButton_Click");
                Assert.False(File.Exists(file + ".qu"));
                Assert.Empty(blacklist.Items);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void ActivityMonitorMenuListsAnalysesLooksUpAndOpens()
        {
            var form = Start();
            string log = Path.Combine(Root, "opened.log");
            string path = Environment.GetEnvironmentVariable("PATH");
            try
            {
                string first = Sample("first.exe"), second = Sample("second.exe");
                var monitor = Get<ListView>(form, "ActivityMonitor");
                // first enters the monitor through the file dialog and second directly;
                // whitelisting first twice still leaves a single Whitelist entry.
                FileDialog(() => Click(form, "AMAObject_Click"), first);
                monitor.Items.Add(second);
                Select(monitor, 0);
                Click(form, "AMAtWhitelist_Click");
                Click(form, "AMAtWhitelist_Click");
                Select(monitor, 1);
                Click(form, "AMAtBlacklist_Click");
                Assert.Equal(new[] { first }, Get<ListView>(form, "Whitelist").Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { second }, Get<ListView>(form, "Blacklist").Items.Cast<ListViewItem>().Select(i => i.Text));

                // AMAnObject_Click queues the selected monitor entry, second, and AMAOtAn_Click
                // queues the path picked in the dialog, so listBox1 holds second and then first;
                // AMRObject_Click then removes the selected row.
                Click(form, "AMAnObject_Click");
                FileDialog(() => Click(form, "AMAOtAn_Click"), first);
                Assert.Equal(new[] { second, first }, Get<ListBox>(form, "listBox1").Items.Cast<string>());
                Click(form, "AMRObject_Click");
                Assert.Single(monitor.Items);

                // Mono's shell-execute reaches no browser: the address is built, Process.Start throws.
                Select(monitor, 0);
                Record.Exception(() => Click(form, "AMLVa_Click"));
                // Record.Exception absorbs the throw from Process.Start, but the selected object's
                // SHA-1 and MD5 are already stored in valkyriesha1 and nictatechmd5 before it.
                Assert.Equal(Main.GetSHA1HashFromFile(first), Get<string>(form, "valkyriesha1"));
                Record.Exception(() => Click(form, "AMNi_Click"));
                Assert.Equal(Main.GetMD5HashFromFile(first), Get<string>(form, "nictatechmd5"));

                // The openers folder, six levels above CloudData, goes first on PATH and
                // OPENERS_LOG names the log; OFL_Click must leave there an explorer.exe command
                // line that selects first. PATH is restored in finally.
                Environment.SetEnvironmentVariable("PATH", Path.GetFullPath(Path.Combine(CloudData, "../../../../../../stubs/openers")) + ":" + path);
                Environment.SetEnvironmentVariable("OPENERS_LOG", log);
                Click(form, "OFL_Click");
                PumpUntil(() => File.Exists(log));
                Assert.Equal("explorer.exe /select, " + first, File.ReadAllText(log).Trim());
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); form.Close(); }
        }

        [Fact]
        public void MissingFilesLeaveTheListAndQuarantinedCopiesAreLeftAlone()
        {
            var form = Start();
            try
            {
                var whitelist = Get<ListView>(form, "Whitelist");
                var blacklist = Get<ListView>(form, "Blacklist");
                Click(form, "WhitelistButton_Click");
                // Deleting a Whitelist entry, or restoring a Blacklist entry, whose file is gone
                // removes the entry.
                whitelist.Items.Add(Path.Combine(Root, "drive", "gone.exe"));
                Select(whitelist, 0);
                Click(form, "WhitelistDeleteButton_Click");
                Assert.Empty(whitelist.Items);
                Click(form, "BlacklistButton_Click");
                blacklist.Items.Add(Path.Combine(Root, "drive", "gone.exe"));
                Select(blacklist, 0);
                Click(form, "BlacklistRestoreObject_Click");
                Assert.Empty(blacklist.Items);

                string file = Sample("twice.exe");
                // An older .qu already exists, so quarantining from the Blacklist or from the
                // monitor must leave both the file and that .qu unchanged.
                File.WriteAllText(file + ".qu", "older");
                blacklist.Items.Add(file);
                Select(blacklist, 0);
                Click(form, "BlacklistQuarantineObject_Click");
                var monitor = Get<ListView>(form, "ActivityMonitor");
                Click(form, "MainButton_Click");
                monitor.Items.Add(file);
                Select(monitor, 0);
                Click(form, "AMQObject_Click");
                Assert.True(File.Exists(file));
                Assert.Equal("older", File.ReadAllText(file + ".qu"));
            }
            finally { form.Close(); }
        }
    }
}
