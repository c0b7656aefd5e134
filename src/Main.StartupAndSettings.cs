using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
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
        private int threatScore;
        private string TextOnForm2, TextOnForm3, TextOnForm5, TextOnForm6;

        // Data files: the encrypted copies at rest and the plain working copies beside them.
        private string AppData, application, StartUpFolderPath,
            Settings_Encrypted, Settings_Decrypted, Whitelist_Encrypted, Whitelist_Decrypted,
            Blacklist_Encrypted, Blacklist_Decrypted, Activity_Monitor_Encrypted, Activity_Monitor_Decrypted,
            Unknown_Encrypted, Unknown_Decrypted, Upload_Encrypted, Upload_Decrypted,
            Last_Checkup_Encrypted, Last_Checkup_Decrypted, Extensions_Decrypted, Areas_Decrypted, Perform_Checkup;

        private string LoadSettings, uploadstatus = "Uploaded", filetosubmit, valkyriesha1, nictatechmd5;

        // Cloud services.
        private string APIKey, url, scan, results, camas, shell;

        private void Main_Load(object sender, EventArgs e)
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
            APIKey = ConfigurationManager.AppSettings["APIKey"];
            url = ConfigurationManager.AppSettings["url"];
            scan = ConfigurationManager.AppSettings["scan"];
            results = ConfigurationManager.AppSettings["results"];
            camas = ConfigurationManager.AppSettings["camas"];
            shell = ConfigurationManager.AppSettings["shell"];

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
        /// menu. At start (the load chain's Settings stage) it also applies Minimize on startup,
        /// checks for updates and starts the checkup when one is asked for or due.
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
                if (CheckUpdatesCheckbox.Checked)
                    CheckUpdates();
                // Checkup mode: asked for before a restart (CheckupButton), or the daily checkup is due.
                if (File.Exists(Perform_Checkup) || (CheckupStartupCheckbox.Checked && (!File.Exists(Last_Checkup_Decrypted)
                    || DateTime.Now.Subtract(DateTime.Parse(File.ReadAllText(Last_Checkup_Decrypted).Trim())).TotalDays >= 1)))
                {
                    StartCheckup();
                }
            }
        }

        /// <summary>
        /// Asks the update link as Updates_Click does, away from the window's thread: a redirect
        /// means a newer build, which backgroundWorker1 installs when Install updates is on.
        /// </summary>
        private void CheckUpdates()
        {
            Thread check = new Thread(delegate()
            {
                try
                {
                    HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                    req.AllowAutoRedirect = false;
                    using (WebResponse response = req.GetResponse())
                    {
                        if (string.IsNullOrEmpty(response.Headers["Location"]))
                            return;
                    }
                }
                catch (Exception)
                {
                    return;
                }
                BeginInvoke(new MethodInvoker(delegate
                {
                    SysTrayIcon.ShowBalloonTip(10000, "PrivaLio", statusnewupdate, ToolTipIcon.Info);
                    if (InstallUpdatesCheckbox.Checked && !backgroundWorker1.IsBusy)
                        backgroundWorker1.RunWorkerAsync();
                }));
            });
            check.IsBackground = true;
            check.Start();
        }

        /// <summary>
        /// Queues the running processes and the files under the watched drive (in Quick mode only
        /// its Windows folder) for Checkup_Tick, and shows the results list.
        /// </summary>
        private void StartCheckup()
        {
            File.WriteAllText(Perform_Checkup, "");
            SystemCheckup.Visible = true;
            label5.Text = collect;
            Refresh();
            Processes();
            ListFiles(CheckupQuickModeCheckbox.Checked ? Monitoring.Path + "Windows" : Monitoring.Path);
        }

        /// <summary>
        /// Saves SettingsBox to the settings file the way Uninstall_Click does (comma-terminated),
        /// and encrypts it.
        /// </summary>
        private void SaveSettings()
        {
            SaveList(SettingsBox, Settings_Decrypted);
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

        /// <summary>
        /// Asks the cloud about the object in listBox1 away from the window's thread: the hash
        /// report (VirusTotal: "N / M" engines, "File not found" or "No Result") and the CAMAS
        /// verdict; then GetResult scores them. The queue waits until FinalResult ends the object.
        /// </summary>
        private void gethash()
        {
            string file = listBox1.Text;
            ActiveMonitoring.Stop();
            Thread lookup = new Thread(delegate()
            {
                string report = "No Result", verdict = "No Result";
                try
                {
                    string md5 = GetMD5HashFromFile(file);
                    using (WebClient client = new WebClient())
                    {
                        try
                        {
                            Dictionary<string, string> json = ParseJSON(client.UploadString(results, "POST", String.Format("resource={0}&key={1}", md5, APIKey)));
                            if (json["result"] == "1")
                                report = json["positives"] + " / " + json["total"];
                            else if (json["result"] == "0")
                                report = "File not found";
                        }
                        catch (Exception) { }
                        try
                        {
                            verdict = client.DownloadString(camas + "?md5=" + md5);
                        }
                        catch (Exception) { }
                    }
                }
                catch (Exception) { }
                BeginInvoke(new MethodInvoker(delegate
                {
                    VirusTotal = report;
                    CAMAS = verdict;
                    GetResult.Start();
                }));
            });
            lookup.IsBackground = true;
            lookup.Start();
        }

        /// <summary>
        /// Ends the analysis of one object: one Activity Monitor row, the alert unless silent, the
        /// automatic decision; the object leaves the queue and the next one starts from score 0.
        /// </summary>
        private void FinalResult_Tick(object sender, EventArgs e)
        {
            FinalResult.Stop();
            string file = listBox1.Text;
            ListViewItem row = ActivityMonitor.Items.Add(file);
            row.SubItems.Add(DateTime.Now.ToString());
            row.SubItems.Add(OverallResult);
            row.SubItems.Add(VirusTotalReport);
            row.SubItems.Add(CAMASReport);
            while (listBox1.Items.Contains(file))
                listBox1.Items.Remove(file);
            // In checkup mode each analysed suspect gets its row in the results list.
            if (SystemCheckup.Visible)
                SystemCheckup.Items.Add(file).SubItems.Add(OverallResult);

            bool safe = threatScore <= 2, unknown = threatScore == 100, suspicious = threatScore > 2 && threatScore <= 10, unsafeObject = threatScore > 10 && !unknown;
            if (!SilentModeCheckbox.Checked && ((safe && NotifySafeCheckbox.Checked) || (suspicious && NotifySuspiciousCheckbox.Checked)
                || (unsafeObject && NotifyUnsafeCheckbox.Checked) || (unknown && SettingsBox.Items.Contains("Notify Unknown: Yes"))))
            {
                ShowAlert(file);
            }
            if (AutoDecisionCheckbox.Checked && safe)
                AddToWhitelist(file);
            if (AutoDecisionCheckbox.Checked && unsafeObject)
                AddToBlacklist(file);
            threatScore = 0;
            ActiveMonitoring.Start();
        }

        /// <summary>
        /// The alert window: the object, its classification (TextOnForm2) and threat score (TextOnForm3).
        /// </summary>
        private void ShowAlert(string file)
        {
            Form alert = new Form();
            alert.Text = "PrivaLio Alert";
            alert.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            alert.StartPosition = FormStartPosition.CenterScreen;
            alert.ClientSize = new System.Drawing.Size(420, 110);
            alert.TopMost = true;
            Label text = new Label();
            text.Text = file + "\n\n" + TextOnForm2 + "\n" + TextOnForm3;
            text.Dock = DockStyle.Fill;
            Button ok = new Button();
            ok.Text = "OK";
            ok.Dock = DockStyle.Bottom;
            ok.Click += delegate { alert.Close(); };
            alert.Controls.Add(text);
            alert.Controls.Add(ok);
            alert.Show();
        }

        /// <summary>
        /// Whitelists an object as the add paths do: once, with the Everyone execute rule allowed.
        /// </summary>
        private void AddToWhitelist(string file)
        {
            if (Whitelist.FindItemWithText(file) == null)
            {
                Whitelist.Items.Add(file);
                SetExecuteRule(file, AccessControlType.Allow);
            }
        }

        /// <summary>
        /// Blacklists an object as the add paths do: once, with the Everyone execute rule denied.
        /// </summary>
        private void AddToBlacklist(string file)
        {
            if (Blacklist.FindItemWithText(file) == null)
            {
                Blacklist.Items.Add(file);
                SetExecuteRule(file, AccessControlType.Deny);
            }
        }

        private static void SetExecuteRule(string file, AccessControlType type)
        {
            try
            {
                FileSecurity fSecurity = File.GetAccessControl(file);
                fSecurity.ResetAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.ExecuteFile, type));
                File.SetAccessControl(file, fSecurity);
            }
            catch { }
        }

        private void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        private void ProtectButton_Click(object sender, EventArgs e)
        {
            Protect_Click(sender, e);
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

            // Shell integration: applyshell.cse makes backgroundWorker1 fetch and start the shell part.
            string applyshell = AppData + "\\applyshell.cse";
            if (!ShellIntegrationCheckbox.Checked)
            {
                File.Delete(applyshell);
            }
            else if (!File.Exists(applyshell) && !backgroundWorker1.IsBusy)
            {
                File.WriteAllText(applyshell, "");
                backgroundWorker1.RunWorkerAsync();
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
            Close();
        }

        /// <summary>
        /// Saves the lists, the uploaded and the unknown objects to their working copies and encrypts
        /// them, so the next start loads the same state, and takes the tray icon away. Every exit
        /// raises FormClosing; Mono's Application.Exit raises no FormClosed.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            ActivityMonitorWhitelistBlacklistSave();
            SaveList(UploadedList, Upload_Decrypted);
            SaveList(UnknownList, Unknown_Decrypted);
            EncryptFile(Whitelist_Decrypted, Whitelist_Encrypted, "YOUR-16-CHAR-KEY");
            EncryptFile(Blacklist_Decrypted, Blacklist_Encrypted, "YOUR-16-CHAR-KEY");
            EncryptFile(Activity_Monitor_Decrypted, Activity_Monitor_Encrypted, "YOUR-16-CHAR-KEY");
            EncryptFile(Upload_Decrypted, Upload_Encrypted, "YOUR-16-CHAR-KEY");
            EncryptFile(Unknown_Decrypted, Unknown_Encrypted, "ENCRYPT_KEY_HERE");
            if (File.Exists(Last_Checkup_Decrypted))
                EncryptFile(Last_Checkup_Decrypted, Last_Checkup_Encrypted, "YOUR-16-CHAR-KEY");
            SysTrayIcon.Visible = false;
        }

        /// <summary>
        /// Writes a list comma-terminated ("A,B,"), the form LoadList reads.
        /// </summary>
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
            ListViewItem item = ActivityMonitor.GetItemAt(e.X, e.Y);
            if (item != null && item.SubItems.Count > 4)
                item.ToolTipText = "VirusTotal: " + item.SubItems[3].Text + "\nCAMAS: " + item.SubItems[4].Text;
        }

        private void AMAtWhitelist_Click(object sender, EventArgs e)
        {
            if (ActivityMonitor.SelectedItems.Count > 0)
                AddToWhitelist(ActivityMonitor.SelectedItems[0].SubItems[0].Text);
        }

        private void AMAtBlacklist_Click(object sender, EventArgs e)
        {
            if (ActivityMonitor.SelectedItems.Count > 0)
                AddToBlacklist(ActivityMonitor.SelectedItems[0].SubItems[0].Text);
        }

        private void AMAObject_Click(object sender, EventArgs e)
        {
            if (FileAdder.ShowDialog() == DialogResult.OK)
                ActivityMonitor.Items.Add(FileAdder.FileName);
        }

        private void AMRObject_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in ActivityMonitor.SelectedItems)
            {
                ActivityMonitor.Items.Remove(item);
            }
        }

        private void AMAnObject_Click(object sender, EventArgs e)
        {
            if (ActivityMonitor.SelectedItems.Count > 0)
                listBox1.Items.Add(ActivityMonitor.SelectedItems[0].SubItems[0].Text);
        }

        private void AMAOtAn_Click(object sender, EventArgs e)
        {
            if (FileAdder.ShowDialog() == DialogResult.OK)
                listBox1.Items.Add(FileAdder.FileName);
        }
    }
}
