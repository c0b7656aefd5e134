/*
 * Starts the main form, drives its buttons, menu items and private handlers by name, and checks
 * both what the window shows and what is written to the config/PrivaLio folder under Root. Most
 * tests run in two halves: the first form changes state and is exited or closed, which writes the
 * data files, and a second form started with Root must show the same state again. Controls and
 * handlers are reached through Get, Click and Call by their names, so renaming one in the form
 * breaks the test that uses it.
 */
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Xunit;
using static PrivaLio.Tests.Helpers;

namespace PrivaLio.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartCreatesDataFilesAndShowsEnglishTexts()
        {
            var form = Start();
            try
            {
                Assert.True(form.Visible);
                Assert.Equal("PrivaLio is protecting your computer", Get<Label>(form, "ProtectionStatus").Text);
                Assert.Equal("Un-Protect", Get<Button>(form, "ProtectButton").Text);
                Assert.Equal("Settings", Get<Button>(form, "SettingsButton").Text);
                Assert.Equal("Last Checkup performed: Never", Get<Label>(form, "label5").Text);
                Assert.Equal("Object", Get<ListView>(form, "ActivityMonitor").Columns[0].Text);
                Assert.True(Get<CheckBox>(form, "EnableProtectionCheckbox").Checked);
                Assert.True(Get<FileSystemWatcher>(form, "Monitoring").EnableRaisingEvents);
                // The loop checks that all six .dat files exist, and it passes the name as the
                // message so a failure says which one is missing.
                string data = Path.Combine(Root, "config", "PrivaLio");
                foreach (string name in new[] { "Settings", "Whitelist", "Blacklist", "ActivityMonitor", "Unknown", "Uploaded" })
                    Assert.True(File.Exists(Path.Combine(data, name + ".dat")), name);
                Assert.Contains("Language: English,", File.ReadAllText(Path.Combine(data, "Settings.txt")));
            }
            finally { form.Close(); }
        }

        [Fact]
        public void AppliedSettingsAndLanguageComeBackAfterRestart()
        {
            var form = Start();
            // The controls are changed after the panel opens, and the labels only switch to German
            // once ApplyButton_Click has run.
            Click(form, "SettingsButton_Click");
            Assert.True(Get<Panel>(form, "SettingsPanel").Visible);
            Get<CheckBox>(form, "SilentModeCheckbox").Checked = true;
            Get<ComboBox>(form, "comboBox1").SelectedItem = "German";
            // A last-checkup file whose working copy is missing reads as no checkup.
            string data = Path.Combine(Root, "config", "PrivaLio");
            File.Copy(Path.Combine(data, "Uploaded.dat"), Path.Combine(data, "LastCheckup.dat"));
            Click(form, "ApplyButton_Click");
            Assert.Equal("PrivaLio schützt Ihren Computer", Get<Label>(form, "ProtectionStatus").Text);
            // Niemals shows that the copied LastCheckup.dat was read as no checkup at all.
            Assert.Equal("Letzte Untersuchung durchgeführt: Niemals", Get<Label>(form, "label5").Text);
            Call(form, "Exit_Click", form, System.EventArgs.Empty);
            // Pumping messages for a while gives the exit time to write the data files before the
            // second form reads them.
            Pump(300);

            // The second form is started with Root, the folder the first one wrote into, so every
            // value below must come back from the saved files.
            form = Start(Root);
            try
            {
                Assert.Equal("Einstellungen", Get<Button>(form, "SettingsButton").Text);
                Assert.True(Get<CheckBox>(form, "SilentModeCheckbox").Checked);
                // The silent-mode checkbox and the tray menu item must agree after loading.
                Assert.True(Get<MenuItem>(form, "Silent_Mode").Checked);
                Assert.Equal("German", Get<ComboBox>(form, "comboBox1").SelectedItem);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void EntriesOfEveryAddPathComeBackAfterRestart()
        {
            var form = Start();
            // One column, as the Add buttons list them; the loader once read four and two columns.
            Get<ListView>(form, "Whitelist").Items.Add("/w/one.exe");
            Get<ListView>(form, "Whitelist").Items.Add("/w/two.exe");
            Get<ListView>(form, "Blacklist").Items.Add("/b/one.exe");
            // The activity row has five columns, and after the restart its fifth column must still
            // read Undetected, so the whole row is saved.
            Get<ListView>(form, "ActivityMonitor").Items.Add(new ListViewItem(new[] { "/a/one.exe", "10:00", "Safe", "0 Detected", "Undetected" }));
            Get<MenuItem>(form, "Exit").PerformClick();
            Pump(300);
            // The whitelist file on disk must not be the plain entry text.
            Assert.NotEqual("/w/one.exe", File.ReadAllText(Path.Combine(Root, "config", "PrivaLio", "Whitelist.dat")).Trim());

            form = Start(Root);
            try
            {
                var whitelist = Get<ListView>(form, "Whitelist");
                // Both whitelist entries come back, and the second one keeps its place.
                Assert.Equal(2, whitelist.Items.Count);
                Assert.Equal("/w/two.exe", whitelist.Items[1].Text);
                Assert.Equal("/b/one.exe", Get<ListView>(form, "Blacklist").Items[0].Text);
                var row = Get<ListView>(form, "ActivityMonitor").Items[0];
                Assert.Equal("Undetected", row.SubItems[4].Text);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void FileComesBackOnlyWithTheKeyItWentOutWith()
        {
            var form = Start();
            try
            {
                string plain = Path.Combine(Root, "plain.txt"), secret = Path.Combine(Root, "secret.dat"), back = Path.Combine(Root, "back.txt");
                File.WriteAllText(plain, "C:\\a.exe,C:\\b.exe,");
                Call(form, "EncryptFile", plain, secret, "YOUR-16-CHAR-KEY");
                // The encrypted file must not show the path text.
                Assert.DoesNotContain("a.exe", File.ReadAllText(secret));
                Call(form, "DecryptFile", secret, back, "YOUR-16-CHAR-KEY");
                // The same key in both directions gives back the exact text, trailing comma
                // included.
                Assert.Equal("C:\\a.exe,C:\\b.exe,", File.ReadAllText(back));
                var wrongKey = Record.Exception(() => Call(form, "DecryptFile", secret, back, "ENCRYPT_KEY_HERE"));
                // Call wraps what the invoked method throws, so a different key must surface as a
                // CryptographicException inside that wrapper.
                Assert.IsType<CryptographicException>(wrongKey.InnerException);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void OnAccessTypesAndAreasAreSavedAndLoadedAtStart()
        {
            var form = Start();
            // The .scr type is added, the drive area is added, and the selected .exe is removed,
            // each through its own button handler.
            Get<TextBox>(form, "textBox3").Text = ".scr";
            Click(form, "button3_Click");
            Get<TextBox>(form, "textBox4").Text = Path.Combine(Root, "drive");
            Click(form, "button1_Click_1");
            var types = Get<ListBox>(form, "CustomTypes");
            types.SelectedItem = ".exe";
            Click(form, "button4_Click");
            // No Apply is clicked here, so closing the form is what saves these lists.
            form.Close();

            form = Start(Root);
            try
            {
                Assert.Contains(".scr", Get<ListBox>(form, "CustomTypes").Items.Cast<object>());
                Assert.DoesNotContain(".exe", Get<ListBox>(form, "CustomTypes").Items.Cast<object>());
                Assert.Equal(Path.Combine(Root, "drive"), Get<ListBox>(form, "CustomArea").Items[0]);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void MinimizedStartHidesToTrayAndOpenShowsTheWindow()
        {
            var form = Start();
            Get<CheckBox>(form, "MinimizeonStartupCheckbox").Checked = true;
            Click(form, "ApplyButton_Click");
            form.Close();

            form = Start(Root);
            try
            {
                // With minimize on startup applied, the restarted form stays hidden until the tray
                // icon is double-clicked with the left button.
                Assert.False(form.Visible);
                Call(form, "SysTrayIcon_MouseDoubleClick", form, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.True(form.Visible);
                form.Hide();
                // The Open menu item also shows the form again after a hide.
                Click(form, "Open_Click");
                Assert.True(form.Visible);
                // The tray's silent-mode item sets the checkbox as well as its own check mark.
                Click(form, "Silent_Mode_Click");
                Assert.True(Get<CheckBox>(form, "SilentModeCheckbox").Checked && Get<MenuItem>(form, "Silent_Mode").Checked);
            }
            finally { form.Close(); }
        }
    
        [Fact]
        public void AboutAndLicenseShowTheirBoxes()
        {
            var form = Start();
            try
            {
                // Dialog returns the text of the box that the click raises.
                Assert.StartsWith("PrivaLio: Copyright (C) 2013", Dialog(() => Click(form, "AboutInformation_Click")));
                Assert.Equal("PrivaLio: Version: 3.0.0.68", Dialog(() => Click(form, "LicenseInformation_Click")));
            }
            finally { form.Close(); }
        }
    }
}
