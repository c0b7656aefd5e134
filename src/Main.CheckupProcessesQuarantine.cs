/*
 * Scans a folder tree for .exe, .dll and .sys files, then works through them one per timer tick,
 * flagging recent or hidden executables into listBoxlisamine1 unless they are whitelisted or
 * already flagged. It also gathers running processes through WMI, handles quarantine, restore and
 * delete actions for Activity Monitor, whitelist and blacklist entries, and uninstalls the
 * program. The checkup keeps its state in controls: CheckupAllFiles is the queue, CheckupAllFiles2
 * holds the processed paths and label13 the total. ListFiles must fill the queue first, because it
 * writes label13 and enables the Checkup timer, whose Checkup_Tick drains the queue and ends the
 * run once it is empty. Quarantine renames a file by adding ".qu", and restore renames it back.
 */
using System;
using System.Management;
using System.Security.AccessControl;
using System.Diagnostics;
using System.IO;
using System.Net.NetworkInformation;
using System.Runtime;
using System.Security.Permissions;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Threading;


namespace PrivaLio
{
    public partial class Main : Form
    {
        /// <summary>
        /// Handles one queued path per tick, or ends the run once the queue is empty. The path is
        /// read through CheckupAllFiles.Text after index 0 is selected. It is counted in
        /// CheckupAllFiles2 whether or not it is tested, and it leaves the queue only at the end,
        /// so the next tick sees the following path. Flagged paths go to listBoxlisamine1, never
        /// twice and never when the Whitelist has a match. Only .exe and .sys names can be flagged;
        /// .dll files are counted but never flagged.
        /// </summary>
        private void Checkup_Tick(object sender, EventArgs e)
        {
            SysTrayIcon.Visible = false;
            Stop_Checkup.Visible = true;
            Pause_Checkup.Visible = true;
            StPa_I.Visible = true;
            // An empty queue means every path has been handled, so the timer stops, the controls
            // return to idle and the tray balloon reports completion.
            if (CheckupAllFiles.Items.Count == 0)
            {
                Checkup.Enabled = false;
                Stop_Checkup.Visible = false;
                Pause_Checkup.Visible = false;
                StPa_I.Visible = false;
                label5.Text = checkupclassifying + CheckupAllFiles2.Items.Count.ToString() + " / " + label13.Text + checkupcompleted;
                progressBar1.Style = ProgressBarStyle.Blocks;
                progressBar1.Value = 0;
                progressBar1.Visible = false;
                pictureBox5.Visible = true;
                SysTrayIcon.Visible = true;
                SysTrayIcon.ShowBalloonTip(10000, "PrivaLio", statuscheckupcompleted, ToolTipIcon.Info);
                File.Delete(Perform_Checkup);
                TextOnForm6 = "Auto Decision: No";
                // The current time is written and the writer is closed before EncryptFile is
                // called, so the text is on disk when Last_Checkup_Decrypted is passed on.
                TextWriter CR = new StreamWriter(Last_Checkup_Decrypted);
                CR.WriteLine(DateTime.Now.ToString());
                CR.Close();
                CR.Dispose();
                EncryptFile(Last_Checkup_Decrypted, Last_Checkup_Encrypted, "YOUR-16-CHAR-KEY");
                // Both lists are cleared so that the next run starts its counts from zero.
                CheckupAllFiles.Items.Clear();
                CheckupAllFiles2.Items.Clear();
            }
            else
            {
                // Selecting index 0 makes CheckupAllFiles.Text return the first queued path, which
                // the rest of this branch reads.
                CheckupAllFiles.SetSelected(0, true);
                // The path is counted as processed before any test, so paths that are skipped
                // still move the progress forward.
                CheckupAllFiles2.Items.Add(CheckupAllFiles.Text);
                string CheckFileBasename = Path.GetFileNameWithoutExtension(CheckupAllFiles.Text);
                // Paths under winsxs are only counted and never checked. This prefix test ignores
                // case and is fixed to drive C.
                if (!CheckupAllFiles.Text.StartsWith("C:\\Windows\\winsxs\\", StringComparison.OrdinalIgnoreCase))
                {
                    // Age is measured from the creation time. A file created 31 days ago fails
                    // here and gets no further tests, while one created 10 days ago goes on to the
                    // name checks.
                    DateTime creation = File.GetCreationTime(CheckupAllFiles.Text);
                    if (DateTime.Now.Subtract(creation).TotalDays <= 30)
                    {
                        // The program's own executable is never flagged; the check covers only
                        // these two spellings of the extension.
                        if (!CheckupAllFiles.Text.EndsWith("PrivaLio.exe") && (!CheckupAllFiles.Text.EndsWith("PrivaLio.EXE")))
                        {
                            if (!CheckupAllFiles.Text.Contains("api-ms-win"))
                            {
                                // Medium mode adds an age test to the hidden-file test that both
                                // modes run. For example, a non-hidden .exe created 1 day ago is
                                // flagged only in medium mode, and one created 10 days ago is
                                // flagged in neither mode.
                                if (CheckupMediumCheckbox.Checked == true)
                                {
                                    // This 2-day window sits inside the 30-day window that was
                                    // already checked above.
                                    if (DateTime.Now.Subtract(creation).TotalDays <= 2)
                                    {
                                        // These extension tests are case-sensitive, so a name
                                        // ending in ".EXE" does not match.
                                        if (CheckupAllFiles.Text.EndsWith(".exe") || CheckupAllFiles.Text.EndsWith(".sys"))
                                        {
                                            // The Contains check and the whitelist lookup together
                                            // keep a path from being flagged twice or flagged
                                            // despite the user's whitelist.
                                            if (!listBoxlisamine1.Items.Contains(CheckupAllFiles.Text))
                                            {
                                                ListViewItem wht = Whitelist.FindItemWithText(CheckupAllFiles.Text);
                                                if (wht == null)
                                                {
                                                    listBoxlisamine1.Items.Add(CheckupAllFiles.Text);
                                                }
                                            }
                                        }
                                    }
                                    // This test also runs in medium mode when the age test has
                                    // already flagged the path; the Contains check below then
                                    // prevents a second entry.
                                    FileAttributes attributes3 = File.GetAttributes(CheckupAllFiles.Text);
                                    if ((attributes3 & FileAttributes.Hidden) == FileAttributes.Hidden)
                                    {
                                        if (CheckupAllFiles.Text.EndsWith(".exe") || CheckupAllFiles.Text.EndsWith(".sys"))
                                        {
                                            if (!listBoxlisamine1.Items.Contains(CheckupAllFiles.Text))
                                            {
                                                ListViewItem wht = Whitelist.FindItemWithText(CheckupAllFiles.Text);
                                                if (wht == null)
                                                {
                                                    listBoxlisamine1.Items.Add(CheckupAllFiles.Text);
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Without medium mode, only hidden .exe and .sys files inside
                                    // the 30-day window are flagged.
                                    FileAttributes attributes3 = File.GetAttributes(CheckupAllFiles.Text);
                                    if ((attributes3 & FileAttributes.Hidden) == FileAttributes.Hidden)
                                    {
                                        if (CheckupAllFiles.Text.EndsWith(".exe") || CheckupAllFiles.Text.EndsWith(".sys"))
                                        {
                                            if (!listBoxlisamine1.Items.Contains(CheckupAllFiles.Text))
                                            {
                                                ListViewItem wht = Whitelist.FindItemWithText(CheckupAllFiles.Text);
                                                if (wht == null)
                                                {
                                                    listBoxlisamine1.Items.Add(CheckupAllFiles.Text);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Worked example: with 37 processed and label13 = 150, 37 * 100 / 150 = 24.67.
                // Math.Ceiling shows 25 %, and the bar value is 25.
                // label13 holds the total queued count written by ListFiles.
                double percentage = (double)(CheckupAllFiles2.Items.Count * 100) / Convert.ToInt32(label13.Text);
                // The label shows the processed count against the total, the percentage rounded
                // up, and the file name of the current path.
                label5.Text = checkupclassifying + CheckupAllFiles2.Items.Count.ToString() + " / " + label13.Text + " (" + Math.Ceiling(percentage) + " %) - " + Path.GetFileName(CheckupAllFiles.Text);
                // label14 holds the rounded percentage, which is parsed back into the bar value;
                // 150 of 150 gives 100.
                label14.Text = Math.Ceiling(percentage).ToString();
                progressBar1.Value = Convert.ToInt32(label14.Text);
                // Removing by text drops the first entry equal to this path, which is the one
                // selected at index 0, so the queue shrinks by one on each tick.
                CheckupAllFiles.Items.Remove(CheckupAllFiles.Text);
            }
        }

        /// <summary>
        /// When the queue is already empty, puts the controls into the same idle state as
        /// Checkup_Tick does, but does not write the last-checkup time. Here the label shows the
        /// processed count as both figures, and FlushMemory is called after both lists are cleared.
        /// While the queue still holds paths, the method does nothing.
        /// </summary>
        private void Checkupfilescheck()
        {

            if (CheckupAllFiles.Items.Count == 0)
            {
                progressBar1.Style = ProgressBarStyle.Blocks;
                Checkup.Enabled = false;
                Stop_Checkup.Visible = false;
                Pause_Checkup.Visible = false;
                StPa_I.Visible = false;
                label5.Text = checkupclassifying + CheckupAllFiles2.Items.Count.ToString() + " / " + CheckupAllFiles2.Items.Count.ToString() + checkupcompleted;
                progressBar1.Value = 0;
                SysTrayIcon.Visible = true;
                SysTrayIcon.ShowBalloonTip(10000, "PrivaLio", statuscheckupcompleted, ToolTipIcon.Info);
                File.Delete(Perform_Checkup);
                TextOnForm6 = "Auto Decision: No";
                CheckupAllFiles.Items.Clear();
                CheckupAllFiles2.Items.Clear();
                FlushMemory();
            }
        }
        /// <summary>
        /// Walks the tree depth first. Subdirectories are visited before this folder's own files
        /// are queued, so files in deeper folders enter the queue first. Only names ending in
        /// lowercase .exe, .dll or .sys are added. A folder that throws UnauthorizedAccessException
        /// is skipped along with its contents, and the walk continues with its siblings.
        /// </summary>
        public void ListFiles(string directoryPath)
        {
            try
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(directoryPath);
                if (directoryInfo.Exists)
                {
                    FileInfo[] files = directoryInfo.GetFiles();
                    DirectoryInfo[] subdirectories = directoryInfo.GetDirectories();
                    foreach (var subdirectory in subdirectories)
                    {
                        ListFiles(subdirectory.FullName);
                    }
                    foreach (var file in files)
                    {
                        if (file.FullName.EndsWith(".exe") || file.FullName.EndsWith(".dll") || file.FullName.EndsWith(".sys"))
                        {
                            CheckupAllFiles.Items.Add(file.FullName);
                        }
                    }
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                Console.WriteLine(ex);
            }
            // Every call, nested ones included, rewrites label13 and enables the timer. The
            // outermost call runs this step last, so label13 ends up with the full queue count
            // that Checkup_Tick divides by. If nothing was queued, the first tick ends the run.
            label13.Text = CheckupAllFiles.Items.Count.ToString();
            Checkup.Enabled = true;
            pictureBox5.Visible = false;
            progressBar1.Visible = true;
        }

        /// <summary>
        /// A change to any protection level or to quick mode only marks the settings as changed by
        /// enabling Apply and Reset; nothing is saved by these handlers.
        /// </summary>
        private void LowLevelBox_CheckedChanged_1(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }
        private void HighLevelBox_CheckedChanged_1(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }
        private void CustomLevelBox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }
        /// <summary>
        /// Adds the executable path of every running process to listBoxlisamine1, with no whitelist
        /// test and no duplicate check, so two instances of one program add its path twice.
        /// Processes whose ExecutablePath is null are skipped. An error while reading one process
        /// is swallowed, so the remaining processes are still listed.
        /// </summary>
        private void Processes()
        {
            string QueryForAllProcess = "SELECT Name, ProcessId, Caption, ExecutablePath  FROM Win32_Process";
            SelectQuery QueryObjAllProcess = new SelectQuery(QueryForAllProcess);
            // The scope is the local machine's root\CIMV2 WMI namespace, where the Win32_Process
            // class lives.
            ManagementScope SearchObjAllProcess = new ManagementScope(@"\\.\root\CIMV2");
            ManagementObjectSearcher SearchAllProcess = new ManagementObjectSearcher(SearchObjAllProcess, QueryObjAllProcess);
            ManagementObjectCollection AllProcess = SearchAllProcess.Get();
            foreach (ManagementObject manageObjAllProcess in AllProcess)
            {
                try
                {
                    if (manageObjAllProcess["ExecutablePath"] != null)
                    {
                        listBoxlisamine1.Items.Add(manageObjAllProcess["ExecutablePath"].ToString());
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Either uninstalls right away or relaunches the program elevated. When OSInfo.Text is
        /// "Require" and the user is not an administrator, the user is asked to allow a restart
        /// through the "runas" verb. Otherwise the startup copy and the AppData\PrivaLio folder are
        /// deleted, and a batch file in the temp folder finishes the removal.
        /// </summary>
        private void Uninstall_Click(object sender, EventArgs e)
        {
            if (OSInfo.Text == "Require")
            {
                WindowsPrincipal pricipal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
                bool hasAdministrativeRight = pricipal.IsInRole(WindowsBuiltInRole.Administrator);
                if (hasAdministrativeRight == true)
                {
                    System.IO.File.Delete(StartUpFolderPath + "\\PrivaLio.exe");
                    System.IO.Directory.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PrivaLio", true);
                    TextWriter UNINSTALL = new StreamWriter(Path.GetTempPath() + "\\uninstall.bat");
                    UNINSTALL.WriteLine("@ECHO OFF");
                    // The batch ends PrivaLio.exe processes and waits 10 seconds, so the
                    // executable is not running when DEL reaches it. "%~f0" expands to the batch
                    // file's own full path, so the script deletes itself last.
                    UNINSTALL.WriteLine("TASKKILL /F /IM \"PrivaLio.exe\"");
                    UNINSTALL.WriteLine("TIMEOUT /T 10");
                    UNINSTALL.WriteLine("DEL \"" + application + "\"");
                    UNINSTALL.WriteLine("DEL \"" + StartUpFolderPath + "PrivaLio.exe\"");
                    UNINSTALL.WriteLine("rmdir /s /q \"" + AppData + "\"");
                    UNINSTALL.WriteLine("DEL \"%~f0\"");
                    UNINSTALL.Close();
                    // The batch starts with a hidden window, and this method does not wait for it
                    // to finish.
                    Process p = new Process();
                    p.StartInfo.FileName = Path.GetTempPath() + "\\uninstall.bat";
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    p.Start();
                }
                else
                {
                    // Cancel leaves everything unchanged. On OK, the elevated copy is started
                    // first. If that start throws, for example because the elevation prompt is
                    // refused, the catch exits without saving the setting.
                    if (MessageBox.Show(adminrights, "PrivaLio", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                    {
                        ProcessStartInfo procInfo = new ProcessStartInfo();
                        procInfo.Verb = "runas";
                        procInfo.FileName = Application.ExecutablePath;
                        try
                        {
                            Process.Start(procInfo);
                            // "Uninstall: Yes" is added before "Uninstall: No" is removed, so it
                            // ends up last in the list.
                            SettingsBox.Items.Add("Uninstall: Yes");
                            if (SettingsBox.Items.Contains("Uninstall: No"))
                            {
                                SettingsBox.Items.Remove("Uninstall: No");
                            }
                            // Settings are saved as one line of comma-joined entries with a
                            // trailing comma; for the entries "A" and "Uninstall: Yes" the file
                            // holds "A,Uninstall: Yes,". The file is closed before
                            // Application.Exit runs.
                            TextWriter SETTINGS = new StreamWriter(Settings_Decrypted);
                            string LINES = "";
                            foreach (object st in SettingsBox.Items)
                            {
                                LINES += st.ToString() + ',';
                            }
                            SETTINGS.Write(LINES);
                            SETTINGS.Close();
                            SETTINGS.Dispose();
                            Application.Exit();
                        }
                        catch
                        {
                            Application.Exit();
                        }
                        Application.Exit();
                    }
                    else { }
                }
            }
            else
            {
                // Without the "Require" setting no rights check is made, and the same steps as in
                // the administrator branch run directly.
                System.IO.File.Delete(StartUpFolderPath + "\\PrivaLio.exe");
                System.IO.Directory.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PrivaLio", true);
                TextWriter UNINSTALL = new StreamWriter(Path.GetTempPath() + "\\uninstall.bat");
                UNINSTALL.WriteLine("@ECHO OFF");
                UNINSTALL.WriteLine("TASKKILL /F /IM \"PrivaLio.exe\"");
                UNINSTALL.WriteLine("TIMEOUT /T 10");
                UNINSTALL.WriteLine("DEL \"" + application + "\"");
                UNINSTALL.WriteLine("DEL \"" + StartUpFolderPath + "PrivaLio.exe\"");
                UNINSTALL.WriteLine("rmdir /s /q \"" + AppData + "\"");
                UNINSTALL.WriteLine("DEL \"%~f0\"");
                UNINSTALL.Close();
                Process p = new Process();
                p.StartInfo.FileName = Path.GetTempPath() + "\\uninstall.bat";
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.Start();
            }
        }

        private void CheckupQuickModeCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        /// <summary>
        /// Switches the window to the settings page. The settings panel and its Apply, Reset and
        /// main buttons are shown, and every list and button of the other pages is hidden. Apply is
        /// enabled immediately.
        /// </summary>
        private void LanguageInformation_Click(object sender, System.EventArgs e)
        {
            MainButton.Visible = true;
            ApplyButton.Visible = true;
            SettingsPanel.Visible = true;
            ResetButton.Visible = true;
            ApplyButton.Enabled = true;
            ActivityMonitor.Visible = false;
            CheckupButton.Visible = false;
            Whitelist.Visible = false;
            Blacklist.Visible = false;
            SettingsButton.Visible = false;
            ProtectButton.Visible = false;
            WhitelistButton.Visible = false;
            BlacklistButton.Visible = false;
            WhitelistDeleteButton.Visible = false;
            WhitelistQuarantineButton.Visible = false;
            WhitelistRemoveButton.Visible = false;
            WhitelistAddButton.Visible = false;
            BlacklistDeleteButton.Visible = false;
            BlacklistQuarantineButton.Visible = false;
            BlacklistRestoreButton.Visible = false;
            BlacklistRemoveButton.Visible = false;
            BlacklistAddButton.Visible = false;
        }

        /// <summary>
        /// The first call, made while ProcessesList is empty, records the paths of all running
        /// processes as a baseline and flags none of them. Later calls add only paths that are not
        /// yet in ProcessesList, and also flag them in listBoxlisamine1, unless the Whitelist or
        /// Blacklist has a match. A path matched by either list is not added to ProcessesList, so
        /// it is looked up again on every call.
        /// </summary>
        private void RealTimeProcesses()
        {
            if (ProcessesList.Items.Count == 0)
            {
                string QueryForAllProcess = "SELECT Name, ProcessId, Caption, ExecutablePath  FROM Win32_Process";
                SelectQuery QueryObjAllProcess = new SelectQuery(QueryForAllProcess);
                ManagementScope SearchObjAllProcess = new ManagementScope(@"\\.\root\CIMV2");
                ManagementObjectSearcher SearchAllProcess = new ManagementObjectSearcher(SearchObjAllProcess, QueryObjAllProcess);
                ManagementObjectCollection AllProcess = SearchAllProcess.Get();
                foreach (ManagementObject manageObjAllProcess in AllProcess)
                {
                    try
                    {
                        if (manageObjAllProcess["ExecutablePath"] != null)
                        {
                            // Contains compares the path value with the listed strings, so a
                            // second instance of the same executable is skipped.
                            if (ProcessesList.Items.Contains(manageObjAllProcess["ExecutablePath"]))
                            {
                                continue;
                            }
                            else
                            {
                                ProcessesList.Items.Add(manageObjAllProcess["ExecutablePath"].ToString());
                            }
                        }
                    }
                    catch { }
                }
            }
            else
            {
                string QueryForAllProcess = "SELECT Name, ProcessId, Caption, ExecutablePath  FROM Win32_Process";
                SelectQuery QueryObjAllProcess = new SelectQuery(QueryForAllProcess);
                ManagementScope SearchObjAllProcess = new ManagementScope(@"\\.\root\CIMV2");
                ManagementObjectSearcher SearchAllProcess = new ManagementObjectSearcher(SearchObjAllProcess, QueryObjAllProcess);
                ManagementObjectCollection AllProcess = SearchAllProcess.Get();
                foreach (ManagementObject manageObjAllProcess in AllProcess)
                {
                    try
                    {
                        if (manageObjAllProcess["ExecutablePath"] != null)
                        {
                            if (ProcessesList.Items.Contains(manageObjAllProcess["ExecutablePath"]))
                            {
                                continue;
                            }
                            else
                            {
                                ListViewItem whitelisted = Whitelist.FindItemWithText(manageObjAllProcess["ExecutablePath"].ToString());
                                ListViewItem blacklisted = Blacklist.FindItemWithText(manageObjAllProcess["ExecutablePath"].ToString());
                                if (whitelisted == null && blacklisted == null)
                                {
                                    ProcessesList.Items.Add(manageObjAllProcess["ExecutablePath"].ToString());
                                    listBoxlisamine1.Items.Add(manageObjAllProcess["ExecutablePath"].ToString());
                                }
                            }
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Each timer tick rescans the running processes through RealTimeProcesses.
        /// </summary>
        private void ListProcesses_Tick(object sender, System.EventArgs e)
        {
            RealTimeProcesses();
        }
        /// <summary>
        /// Quarantines the selected monitor entry. Its first column holds the path, which is copied
        /// into textBox2 and read from there. Nothing happens when the path is already on the
        /// Blacklist, and the monitor entry is kept in every case.
        /// </summary>
        private void AMQObject_Click(object sender, EventArgs e)
        {
            if (ActivityMonitor.SelectedItems.Count > 0)
            {
                ListViewItem item = ActivityMonitor.SelectedItems[0];
                textBox2.Text = item.SubItems[0].Text;
                ListViewItem blacklisted = Blacklist.FindItemWithText(textBox2.Text);
                if (blacklisted == null)
                {
                    Blacklist.Items.Add(textBox2.Text);
                    // A file already quarantined under the ".qu" name is left alone, as the other
                    // quarantine handlers do; the Blacklist entry has been added by then.
                    if (File.Exists(textBox2.Text) && !File.Exists(textBox2.Text + ".qu"))
                    {
                        File.Move(textBox2.Text, textBox2.Text + ".qu");
                    }
                }
            }
        }
        /// <summary>
        /// The entries are removed from the monitor after the delete. If File.Delete fails, the
        /// error is swallowed and the entries stay.
        /// </summary>
        private void AMDObject_Click(object sender, EventArgs e)
        {
            if (ActivityMonitor.SelectedItems.Count > 0)
            {
                ListViewItem item = ActivityMonitor.SelectedItems[0];
                textBox2.Text = item.SubItems[0].Text;
                if (File.Exists(textBox2.Text))
                {
                    try
                    {
                        File.Delete(textBox2.Text);
                        foreach (ListViewItem oitem in ActivityMonitor.SelectedItems)
                        {
                            ActivityMonitor.Items.Remove(oitem);
                        }
                    }
                    catch { }
                }
                else
                {
                    // The file is already gone, so only the selected monitor entries are removed.
                    foreach (ListViewItem oitem in ActivityMonitor.SelectedItems)
                    {
                        ActivityMonitor.Items.Remove(oitem);
                    }
                }
            }
        }

        /// <summary>
        /// Moves the selected whitelist path into quarantine unless it is already on the Blacklist.
        /// The file gets the ".qu" suffix, the path goes onto the Blacklist and the whitelist entry
        /// is removed, in that order, so a File.Move that throws does so before either list
        /// changes. If a ".qu" file already exists, nothing changes; if the file is missing, only
        /// the whitelist entry is removed.
        /// </summary>
        private void WhitelistQuarantineObject_Click(object sender, EventArgs e)
        {
            if (Whitelist.SelectedItems.Count > 0)
            {
                ListViewItem item = Whitelist.SelectedItems[0];
                textBox2.Text = item.SubItems[0].Text;
                ListViewItem blacklisted = Blacklist.FindItemWithText(textBox2.Text);
                if (blacklisted == null)
                {
                    if (File.Exists(textBox2.Text))
                    {
                        if (!File.Exists(textBox2.Text + ".qu"))
                        {
                            File.Move(textBox2.Text, textBox2.Text + ".qu");
                            Blacklist.Items.Add(textBox2.Text);
                            foreach (ListViewItem oitem in Whitelist.SelectedItems)
                            {
                                Whitelist.Items.Remove(oitem);
                            }
                        }
                    }
                    else
                    {
                        foreach (ListViewItem oitem in Whitelist.SelectedItems)
                        {
                            Whitelist.Items.Remove(oitem);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the selected whitelist file and then removes its entry. If the delete throws,
        /// the error is swallowed and the entry stays; for a missing file, only the entry is
        /// removed.
        /// </summary>
        private void WhitelistDeleteObject_Click(object sender, EventArgs e)
        {
            if (Whitelist.SelectedItems.Count > 0)
            {
                ListViewItem item = Whitelist.SelectedItems[0];
                textBox2.Text = item.SubItems[0].Text;
                if (File.Exists(textBox2.Text))
                {
                    try
                    {
                        File.Delete(textBox2.Text);
                        foreach (ListViewItem oitem in Whitelist.SelectedItems)
                        {
                            Whitelist.Items.Remove(oitem);
                        }
                    }
                    catch { }
                }
                else
                {
                    foreach (ListViewItem oitem in Whitelist.SelectedItems)
                    {
                        Whitelist.Items.Remove(oitem);
                    }
                }
            }
        }

        /// <summary>
        /// Renames the selected blacklist file to its ".qu" name, and the entry stays on the
        /// Blacklist. An existing ".qu" file or a missing file leaves everything unchanged.
        /// </summary>
        private void BlacklistQuarantineObject_Click(object sender, EventArgs e)
        {
            if (Blacklist.SelectedItems.Count > 0)
            {
                ListViewItem item = Blacklist.SelectedItems[0];
                textBox2.Text = item.SubItems[0].Text;
                if (File.Exists(textBox2.Text))
                {
                    if (!File.Exists(textBox2.Text + ".qu"))
                    {
                        File.Move(textBox2.Text, textBox2.Text + ".qu");
                    }
                }
            }
        }
        /// <summary>
        /// Restores a quarantined file by renaming its ".qu" file back to the listed path, then
        /// removes the entry. When there is no ".qu" file, only the entry is removed.
        /// </summary>
        private void BlacklistRestoreObject_Click(object sender, EventArgs e)
        {
            if (Blacklist.SelectedItems.Count > 0)
            {
                ListViewItem item = Blacklist.SelectedItems[0];
                textBox2.Text = item.SubItems[0].Text;
                string textboxTextQuarantineExtension = textBox2.Text + ".qu";
                if (File.Exists(textBox2.Text + ".qu"))
                {
                    // SetExecuteRule is called with Allow on the ".qu" path before the move, so
                    // the rule is applied while the file still has its quarantine name.
                    SetExecuteRule(textboxTextQuarantineExtension, AccessControlType.Allow);
                    File.Move(textBox2.Text + ".qu", textBox2.Text);
                    foreach (ListViewItem oitem in Blacklist.SelectedItems)
                    {
                        Blacklist.Items.Remove(oitem);
                    }
                }
                else
                {
                    foreach (ListViewItem oitem in Blacklist.SelectedItems)
                    {
                        Blacklist.Items.Remove(oitem);
                    }
                }
            }
        }
        /// <summary>
        /// The delete acts on the plain path, or on the ".qu" name of a quarantined file. Where
        /// neither exists, only the entry is removed.
        /// </summary>
        private void BlacklistDeleteObject_Click(object sender, EventArgs e)
        {
            if (Blacklist.SelectedItems.Count > 0)
            {
                ListViewItem item = Blacklist.SelectedItems[0];
                textBox2.Text = item.SubItems[0].Text;
                // The ".qu" suffix is appended to textBox2 itself, so from here on the box shows
                // the quarantine name.
                if (!File.Exists(textBox2.Text))
                    textBox2.Text += ".qu";
                if (File.Exists(textBox2.Text))
                {
                    try
                    {
                        File.Delete(textBox2.Text);
                        foreach (ListViewItem oitem in Blacklist.SelectedItems)
                        {
                            Blacklist.Items.Remove(oitem);
                        }
                    }
                    catch { }
                }
                else
                {
                    foreach (ListViewItem oitem in Blacklist.SelectedItems)
                    {
                        Blacklist.Items.Remove(oitem);
                    }
                }
            }
        }
        /// <summary>
        /// Takes the same steps as WhitelistQuarantineObject_Click for the page button: quarantine
        /// the file, add it to the Blacklist, then drop the whitelist entry.
        /// </summary>
        private void WhitelistQuarantineButton_Click(object sender, EventArgs e)
        {
            if (Whitelist.SelectedItems.Count > 0)
            {
                ListViewItem item = Whitelist.SelectedItems[0];
                textBox2.Text = item.SubItems[0].Text;
                ListViewItem blacklisted = Blacklist.FindItemWithText(textBox2.Text);
                if (blacklisted == null)
                {
                    if (File.Exists(textBox2.Text))
                    {
                        if (!File.Exists(textBox2.Text + ".qu"))
                        {
                            File.Move(textBox2.Text, textBox2.Text + ".qu");
                            Blacklist.Items.Add(textBox2.Text);
                            foreach (ListViewItem oitem in Whitelist.SelectedItems)
                            {
                                Whitelist.Items.Remove(oitem);
                            }
                        }
                    }
                    else
                    {
                        foreach (ListViewItem oitem in Whitelist.SelectedItems)
                        {
                            Whitelist.Items.Remove(oitem);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Takes the same steps as WhitelistDeleteObject_Click: the entry is removed only when the
        /// delete succeeds or the file is already missing.
        /// </summary>
        private void WhitelistDeleteButton_Click(object sender, EventArgs e)
        {
            if (Whitelist.SelectedItems.Count > 0)
            {
                ListViewItem item = Whitelist.SelectedItems[0];
                textBox2.Text = item.SubItems[0].Text;
                if (File.Exists(textBox2.Text))
                {
                    try
                    {
                        File.Delete(textBox2.Text);
                        foreach (ListViewItem oitem in Whitelist.SelectedItems)
                        {
                            Whitelist.Items.Remove(oitem);
                        }
                    }
                    catch { }
                }
                else
                {
                    foreach (ListViewItem oitem in Whitelist.SelectedItems)
                    {
                        Whitelist.Items.Remove(oitem);
                    }
                }
            }
        }
    }
}
