using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace PrivaLio
{
    public partial class Main : Form
    {
        // Messages of the language last applied (see EnglishLanguage and the other language methods).
        private string collect, adminrights, adminrightscheckup, winstartup, installupdates, statusnewupdate, startcheckup,
            messagenewupdate, messageuptodate, messageresetsetting, messageerror, downloadupdate, pause, continu,
            checkingfiles, checkupclassifying, checkupcompleted, statuscheckupcompleted, messageversion,
            messagedevelopedby, protectionenabled, protectiondisabled;

        // The analysis of the object in listBox1: the cloud answers, the threat score and the texts of the alert.
        private string VirusTotal = "", CAMAS = "", VirusTotalReport, CAMASReport, OverallResult;
        private int i;
        private string TextOnForm2, TextOnForm3, TextOnForm5, TextOnForm6;

        // Data files: the encrypted copies at rest and the plain working copies beside them.
        private string AppData, application, StartUpFolderPath,
            Settings_Encrypted, Settings_Decrypted, Whitelist_Encrypted, Whitelist_Decrypted,
            Blacklist_Encrypted, Blacklist_Decrypted, Activity_Monitor_Encrypted, Activity_Monitor_Decrypted,
            Unknown_Encrypted, Unknown_Decrypted, Upload_Encrypted, Upload_Decrypted,
            Last_Checkup_Encrypted, Last_Checkup_Decrypted, Extensions_Decrypted, Areas_Decrypted, Perform_Checkup;

        private string LoadSettings, uploadstatus = "Uploaded", filetosubmit, valkyriesha1, nictatechmd5;

        // Cloud services.
        private string APIKey, url, scan, results;

        private void Form1_Load(object sender, EventArgs e)
        {
            AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PrivaLio";
            application = Application.ExecutablePath;
            StartUpFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            Settings_Encrypted = AppData + "\\Settings.dat";
            Settings_Decrypted = AppData + "\\Settings.txt";
            Whitelist_Encrypted = AppData + "\\Whitelist.dat";
            Whitelist_Decrypted = AppData + "\\Whitelist.txt";
            Blacklist_Encrypted = AppData + "\\Blacklist.dat";
            Blacklist_Decrypted = AppData + "\\Blacklist.txt";
            Activity_Monitor_Encrypted = AppData + "\\ActivityMonitor.dat";
            Activity_Monitor_Decrypted = AppData + "\\ActivityMonitor.txt";
            Unknown_Encrypted = AppData + "\\Unknown.dat";
            Unknown_Decrypted = AppData + "\\Unknown.txt";
            Upload_Encrypted = AppData + "\\Uploaded.dat";
            Upload_Decrypted = AppData + "\\Uploaded.txt";
            Last_Checkup_Encrypted = AppData + "\\LastCheckup.dat";
            Last_Checkup_Decrypted = AppData + "\\LastCheckup.txt";
            Extensions_Decrypted = AppData + "\\Extensions.txt";
            Areas_Decrypted = AppData + "\\Areas.txt";
            Perform_Checkup = AppData + "\\Perform_Checkup";

            GetOSName();

            // First start: the folder, empty lists and the default settings that SettingsBox holds.
            Directory.CreateDirectory(AppData);
            if (!File.Exists(Settings_Encrypted))
                SaveSettings();
            foreach (string[] list in new[] {
                new[] { Whitelist_Encrypted, Whitelist_Decrypted, "YOUR-16-CHAR-KEY" },
                new[] { Blacklist_Encrypted, Blacklist_Decrypted, "YOUR-16-CHAR-KEY" },
                new[] { Activity_Monitor_Encrypted, Activity_Monitor_Decrypted, "YOUR-16-CHAR-KEY" },
                new[] { Unknown_Encrypted, Unknown_Decrypted, "ENCRYPT_KEY_HERE" },
                new[] { Upload_Encrypted, Upload_Decrypted, "YOUR-16-CHAR-KEY" } })
            {
                if (!File.Exists(list[0]))
                {
                    File.WriteAllText(list[1], "");
                    EncryptFile(list[1], list[0], list[2]);
                }
            }

            if (File.Exists(Last_Checkup_Encrypted))
                DecryptFile(Last_Checkup_Encrypted, Last_Checkup_Decrypted, "YOUR-16-CHAR-KEY");
            DecryptFile(Unknown_Encrypted, Unknown_Decrypted, "ENCRYPT_KEY_HERE");
            DecryptFile(Upload_Encrypted, Upload_Decrypted, "YOUR-16-CHAR-KEY");
            LoadList(UnknownList, Unknown_Decrypted);
            LoadList(UploadedList, Upload_Decrypted);
            LoadList(CustomTypes, Extensions_Decrypted);
            LoadList(CustomArea, Areas_Decrypted);

            // The settings, the whitelist, the blacklist and the activity monitor are decrypted
            // and loaded one after the other by backgroundWorker3.
            LoadSettings = "Settings";
            backgroundWorker3.RunWorkerAsync();
        }

        /// <summary>
        /// Fills a list from a comma-terminated file, as the code writes them; a missing file
        /// leaves the list as the designer filled it.
        /// </summary>
        private void LoadList(ListBox list, string file)
        {
            if (!File.Exists(file))
                return;
            list.Items.Clear();
            foreach (string entry in File.ReadAllText(file).Split(','))
            {
                if (entry != "")
                    list.Items.Add(entry);
            }
        }

        /// <summary>
        /// The SettingsBox entries ("Name: Yes" / "Name: No") that a checkbox shows.
        /// </summary>
        private Dictionary<string, CheckBox> SettingsCheckboxes()
        {
            return new Dictionary<string, CheckBox>
            {
                { "Protection Status", EnableProtectionCheckbox },
                { "Start with Windows", StartonStartupCheckbox },
                { "Minimize on startup", MinimizeonStartupCheckbox },
                { "Check Updates", CheckUpdatesCheckbox },
                { "Install Updates", InstallUpdatesCheckbox },
                { "Notify Safe", NotifySafeCheckbox },
                { "Notify Suspicious", NotifySuspiciousCheckbox },
                { "Notify Unsafe", NotifyUnsafeCheckbox },
                { "Auto Decision", AutoDecisionCheckbox },
                { "Normal Checkup", CheckupLowCheckbox },
                { "Daily Checkup", CheckupStartupCheckbox },
                { "Quick Mode", CheckupQuickModeCheckbox },
                { "Upload Unknown", UploadUnknownCheckbox },
                { "Lookup Services", LookupServicesCheckbox },
                { "Shell Integration", ShellIntegrationCheckbox },
                { "Silent Mode", SilentModeCheckbox },
            };
        }

        /// <summary>
        /// Applies SettingsBox: the checkboxes, the language, the protection state and the Lookup
        /// menu. At start (the load chain's Settings stage) it also applies Minimize on startup.
        /// </summary>
        private void Settings()
        {
            foreach (KeyValuePair<string, CheckBox> setting in SettingsCheckboxes())
            {
                setting.Value.Checked = SettingsBox.Items.Contains(setting.Key + ": Yes");
            }
            Silent_Mode.Checked = SilentModeCheckbox.Checked;
            AML.Visible = LookupServicesCheckbox.Checked;
            Monitoring.EnableRaisingEvents = EnableProtectionCheckbox.Checked;
            ListProcesses.Enabled = EnableProtectionCheckbox.Checked;
            Unknown.Enabled = EnableProtectionCheckbox.Checked;

            string language = "English";
            foreach (object item in SettingsBox.Items)
            {
                if (item.ToString().StartsWith("Language: "))
                    language = item.ToString().Substring("Language: ".Length);
            }
            comboBox1.SelectedItem = language;
            switch (language)
            {
                case "Estonian": EstonianLanguage(); break;
                case "French": FrenchLanguage(); break;
                case "German": GermanLanguage(); break;
                case "Serbian": SerbianLanguage(); break;
                case "Polish": PolishLanguage(); break;
                case "Croatian": CroatianLanguage(); break;
                case "Turkish": TurkishLanguage(); break;
                case "Hungarian": HungarianLanguage(); break;
                case "Azerbaijani": AzerbaijaniLanguage(); break;
                default: EnglishLanguage(); break;
            }

            if (LoadSettings == "Settings")
            {
                if (MinimizeonStartupCheckbox.Checked)
                    Hide();
            }
        }

        /// <summary>
        /// Saves SettingsBox to the settings file the way Uninstall_Click does (comma-terminated),
        /// and encrypts it.
        /// </summary>
        private void SaveSettings()
        {
            string LINES = "";
            foreach (object st in SettingsBox.Items)
            {
                LINES += st.ToString() + ',';
            }
            File.WriteAllText(Settings_Decrypted, LINES);
            EncryptFile(Settings_Decrypted, Settings_Encrypted, "YOUR-16-CHAR-KEY");
        }

        /// <summary>
        /// Replaces the "Name: value" entry of SettingsBox.
        /// </summary>
        private void SetSetting(string name, string value)
        {
            for (int n = SettingsBox.Items.Count - 1; n >= 0; n--)
            {
                if (SettingsBox.Items[n].ToString().StartsWith(name + ": "))
                    SettingsBox.Items.RemoveAt(n);
            }
            SettingsBox.Items.Add(name + ": " + value);
        }

        /// <summary>
        /// Encrypts a file to another with AES; the 16-character key is the key and the IV.
        /// </summary>
        private void EncryptFile(string inputFile, string outputFile, string key)
        {
            CryptFile(inputFile, outputFile, key, true);
        }

        private void DecryptFile(string inputFile, string outputFile, string key)
        {
            CryptFile(inputFile, outputFile, key, false);
        }

        private static void CryptFile(string inputFile, string outputFile, string key, bool encrypt)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes(key);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform transform = encrypt ? aes.CreateEncryptor(keyBytes, keyBytes) : aes.CreateDecryptor(keyBytes, keyBytes))
            {
                byte[] input = File.ReadAllBytes(inputFile);
                byte[] output = transform.TransformFinalBlock(input, 0, input.Length);
                // OpenOrCreate, not Create: Windows refuses to recreate the hidden working copies.
                using (FileStream stream = new FileStream(outputFile, FileMode.OpenOrCreate, FileAccess.Write))
                {
                    stream.SetLength(0);
                    stream.Write(output, 0, output.Length);
                }
            }
        }

        private void gethash()
        {
        }

        private void FinalResult_Tick(object sender, EventArgs e)
        {
        }

        private void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        private void ProtectButton_Click(object sender, EventArgs e)
        {
        }

        private void SettingsButton_Click(object sender, EventArgs e)
        {
            LanguageInformation_Click(sender, e);
        }

        private void ApplyButton_Click(object sender, EventArgs e)
        {
            foreach (KeyValuePair<string, CheckBox> setting in SettingsCheckboxes())
            {
                SetSetting(setting.Key, setting.Value.Checked ? "Yes" : "No");
            }
            SetSetting("Language", comboBox1.Text);
            SaveSettings();
            Settings();

            try
            {
                if (StartonStartupCheckbox.Checked)
                {
                    File.Copy(application, StartUpFolderPath + "\\PrivaLio.exe", true);
                    MessageBox.Show(winstartup, "PrivaLio", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    File.Delete(StartUpFolderPath + "\\PrivaLio.exe");
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(messageerror + E.Message, "PrivaLio", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ApplyButton.Enabled = false;
        }

        private void Open_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            Activate();
        }

        private void SysTrayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Open_Click(sender, e);
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Saves the lists, the uploaded and the unknown objects to their working copies.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            ActivityMonitorWhitelistBlacklistSave();
            SaveList(UploadedList, Upload_Decrypted);
            SaveList(UnknownList, Unknown_Decrypted);
        }

        /// <summary>
        /// Encrypts every working copy, so the next start loads the same state.
        /// </summary>
        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            EncryptFile(Whitelist_Decrypted, Whitelist_Encrypted, "YOUR-16-CHAR-KEY");
            EncryptFile(Blacklist_Decrypted, Blacklist_Encrypted, "YOUR-16-CHAR-KEY");
            EncryptFile(Activity_Monitor_Decrypted, Activity_Monitor_Encrypted, "YOUR-16-CHAR-KEY");
            EncryptFile(Upload_Decrypted, Upload_Encrypted, "YOUR-16-CHAR-KEY");
            EncryptFile(Unknown_Decrypted, Unknown_Encrypted, "ENCRYPT_KEY_HERE");
            if (File.Exists(Last_Checkup_Decrypted))
                EncryptFile(Last_Checkup_Decrypted, Last_Checkup_Encrypted, "YOUR-16-CHAR-KEY");
            SysTrayIcon.Visible = false;
        }

        private void SaveList(ListBox list, string file)
        {
            string content = "";
            foreach (object item in list.Items)
            {
                content += item.ToString() + ',';
            }
            File.WriteAllText(file, content);
        }

        private void ActivityMonitor_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void AMAtWhitelist_Click(object sender, EventArgs e)
        {
        }

        private void AMAtBlacklist_Click(object sender, EventArgs e)
        {
        }

        private void AMAObject_Click(object sender, EventArgs e)
        {
        }

        private void AMRObject_Click(object sender, EventArgs e)
        {
        }

        private void AMAnObject_Click(object sender, EventArgs e)
        {
        }

        private void AMAOtAn_Click(object sender, EventArgs e)
        {
        }

        private void WhitelistAddObject_Click(object sender, EventArgs e)
        {
        }

        private void WhitelistRemoveObject_Click(object sender, EventArgs e)
        {
        }
    }
}
