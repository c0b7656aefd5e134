using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Security;
using System.Security.AccessControl;
using System.Runtime.InteropServices;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.Management;

namespace PrivaLio
{
    public partial class Main : Form
    {
        /// <summary>
        /// Quarantine files in  Blacklist.
        /// </summary>
        private void BlacklistQuarantineButton_Click(object sender, EventArgs e)
        {
            if (Blacklist.SelectedItems.Count > 0)
            {
                ListViewItem it = Blacklist.SelectedItems[0];
                textBox2.Text = it.SubItems[0].Text;
                if (File.Exists(textBox2.Text))
                {
                    // File.Move throws if the destination exists, so a file already quarantined
                    // under the .qu name is left alone.
                    if (!File.Exists(textBox2.Text + ".qu"))
                    {
                        // Quarantine is a rename with a .qu suffix; restore relies on exactly this
                        // suffix.
                        File.Move(textBox2.Text, textBox2.Text + ".qu");
                    }
                }
            }
        }

        /// <summary>
        /// Restore files in Blacklist.
        /// </summary>
        private void BlacklistRestoreButton_Click(object sender, EventArgs e)
        {
            if (Blacklist.SelectedItems.Count > 0)
            {
                ListViewItem it = Blacklist.SelectedItems[0];
                textBox2.Text = it.SubItems[0].Text;
                string pathforsetting = textBox2.Text + ".qu";
                // The ACL is read from the .qu path before the existence check below; where it
                // can't be read (a missing quarantine file, or no ACLs on this system) it is left.
                // This resets the Everyone entry to allow execute on the quarantined copy, and the
                // entry carries over when it is renamed back.
                SetExecuteRule(pathforsetting, AccessControlType.Allow);
                if (File.Exists(textBox2.Text + ".qu"))
                {
                    // The file moves back to its listed path, and only then is it removed from the
                    // blacklist.
                    File.Move(textBox2.Text + ".qu", textBox2.Text);
                    foreach (ListViewItem item1 in Blacklist.SelectedItems)
                        Blacklist.Items.Remove(item1);
                }
                else
                {
                    // An entry whose quarantined copy is gone is dropped from the list anyway.
                    foreach (ListViewItem item1 in Blacklist.SelectedItems)
                        Blacklist.Items.Remove(item1);
                }
            }
        }

        /// <summary>
        /// Delete files in blacklist.
        /// </summary>
        private void BlacklistDeleteButton_Click(object sender, EventArgs e)
        {
            if (Blacklist.SelectedItems.Count > 0)
            {
                ListViewItem it = Blacklist.SelectedItems[0];
                textBox2.Text = it.SubItems[0].Text;
                // A quarantined file is deleted under its ".qu" name.
                if (!File.Exists(textBox2.Text))
                    textBox2.Text += ".qu";
                if (File.Exists(textBox2.Text))
                {
                    try
                    {
                        // If the delete fails, the exception is swallowed and the entry stays in
                        // the list.
                        File.Delete(textBox2.Text);
                        foreach (ListViewItem item1 in Blacklist.SelectedItems)
                            Blacklist.Items.Remove(item1);
                    }
                    catch { }
                }
                else
                {
                    // An entry whose file no longer exists is removed from the list without
                    // further action.
                    foreach (ListViewItem item1 in Blacklist.SelectedItems)
                        Blacklist.Items.Remove(item1);
                }

            }
        }

        #region VirusTotal Uploader

        /// <summary>
        /// Uploads file to the VirusTotal website
        /// </summary>
        public string Scan(string filetosubmit)
        {
            // Set up outgoing GET parameter "key" to contain our API key.
            NameValueCollection outgoingGetValues = new NameValueCollection();
            // The API key travels as the "key" query-string parameter of the upload URL.
            outgoingGetValues.Add("key", APIKey);

            // Set up up our web client. Params are formatted in to the URL's query string.
            WebClient client = new WebClient();
            client.QueryString = outgoingGetValues;

            client.Headers.Add("Content-type", "binary/octet-stream");

            // Convert and send file to VT.
            byte[] rawresponse = client.UploadFile(scan, "POST", filetosubmit);

            // Parse JSon response.
            Dictionary<string, string> jsonreponse = ParseJSON(Encoding.Default.GetString(rawresponse));

            // A response with scan_id counts as an accepted upload. Otherwise the "result" value
            // becomes the exception message, and a response with neither key throws
            // KeyNotFoundException.
            if (jsonreponse.ContainsKey("scan_id"))
            {
                return jsonreponse["scan_id"];
            }
            else
                throw new Exception(jsonreponse["result"]);
        }

        public string GetResults(string id)
        {
            // The resource id is put on the clipboard before the results request is made.
            Clipboard.SetText(id);
            // Construct POST string.
            String postdata = String.Format("resource={0}&key={1}", id, APIKey);

            // Create the webclient.
            WebClient client = new WebClient();

            // Call virustotal and recieve JSON response.
            String response = client.UploadString(results, "POST", postdata);

            // Convert the JSON response data to something that we can work with.
            Dictionary<String, String> jsonResponse = ParseJSON(response);

            // Iterate through each response 
            foreach (String arg in jsonResponse.Values)
                MessageBox.Show(arg);

            // Any result other than the string "1" is raised as an exception, after every value
            // has already been shown in a message box.
            if (jsonResponse["result"] != "1")
            {
                throw new Exception(jsonResponse["result"]);
            }

            return response;
        }

        // Parse JSON
        private Dictionary<string, string> ParseJSON(string json)
        {
            Dictionary<string, string> jsondictionary = new Dictionary<string, string>();

            // Quotes and square brackets are removed everywhere, including inside values, so
            // arrays flatten into the surrounding comma list.
            json = json.Replace("\"", null);
            json = json.Replace("[", null);
            json = json.Replace("]", null);

            // Strips the first and last characters, which are expected to be the enclosing braces;
            // for example {"scan_id":"abc"} becomes {scan_id:abc} after quote removal and then
            // scan_id:abc. Input shorter than two characters makes Substring throw.
            string JsonTrimmed = json.Substring(1, json.Length - 2);

            // Pairs are split on every comma, so a value that itself contains a comma is broken
            // across several items.
            string[] temp = JsonTrimmed.Split(',');
            foreach (var item in temp)
            {
                // The value is the text after the first colon, and a repeated key keeps its last
                // value. An item with no colon throws IndexOutOfRangeException.
                jsondictionary[item.Split(':')[0]] = item.Split(new[] { ':' }, 2)[1];
            }
            return jsondictionary;
        }

        #endregion

        /// <summary>
        /// Upload File - Background Worker
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            uploadstatus = "Uploading";
            Scan(filetosubmit);
        }

        /// <summary>
        /// Upload File - Background Worker
        /// </summary>
        private void backgroundWorker2_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Upload File - Background Worker
        /// </summary>
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Item 0 is still the file just sent, because it is removed from the queue only after
            // this record is written. A failed upload leaves the queue without being recorded, so
            // it is queued again when it is next analysed as unknown.
            if (e.Error == null)
                UploadedList.Items.Add(Uploads.Items[0].Text);
            TextWriter tw = new StreamWriter(Upload_Decrypted);
            string upT = "";
            foreach (var item in UploadedList.Items)
            {
                // Entries are stored comma-separated with a trailing comma, so the reader has to
                // skip the empty last entry.
                upT += item.ToString() + ',';
            }
            tw.Write(upT);
            tw.Close();
            tw.Dispose();

            // The plaintext file is written first and then encrypted into the stored copy.
            EncryptFile(Upload_Decrypted, Upload_Encrypted, "YOUR-16-CHAR-KEY");

            // Remove the path.
            Uploads.Items.RemoveAt(0);

            // Items in the Uploads.
            linkLabel1.Text = "Uploads: " + Uploads.Items.Count.ToString();

            // Set the actual values for the file that was scanned.
            uploadstatus = "Uploaded";

            filetosubmit = "";

            // Check if there are still uploads queued.
            if (Uploads.Items.Count != 0)
            {
                // When more files are queued, the next upload waits 15 seconds. When the queue is
                // empty, the timer keeps polling every 3 seconds so newly added files are picked
                // up.
                Upload.Interval = 15000;
                Upload.Enabled = true;
            }
            else
            {
                Upload.Interval = 3000;
                Upload.Enabled = true;
            }
        }

        /// <summary>
        /// Allow uploads.
        /// </summary>
        private void Upload_Tick(object sender, EventArgs e)
        {
            if (Uploads.Items.Count != 0)
                if (uploadstatus == "Uploaded")
                {
                    // The timer is stopped before starting the worker so that another tick cannot
                    // call RunWorkerAsync while the worker is busy. It is re-enabled only in the
                    // completed handler.
                    Upload.Enabled = false;
                    // The queue is always served from the front, which is why the completed
                    // handler records and removes item 0.
                    filetosubmit = Uploads.Items[0].Text;
                    backgroundWorker2.RunWorkerAsync();
                    ListViewItem scanning = Uploads.Items[0];
                    // Subitem 1 is the status column added as "Queued" when the file is queued.
                    scanning.SubItems[1].Text = "In  progress";
                }
        }

        /// <summary>
        /// Allow to move and clear file in UnknownList after interval.
        /// </summary>
        private void Unknown_Tick(object sender, EventArgs e)
        {
            if (UnknownList.Items.Count != 0)
            {
                foreach (var item in UnknownList.Items)
                {
                    // This skips entries already pending analysis, so repeated ticks do not
                    // duplicate them.
                    if (!listBox1.Items.Contains(item))
                    {
                        listBox1.Items.Add(item);
                    }
                }
                // The list is cleared before the save loop, so the loop writes an empty string to
                // the file.
                UnknownList.Items.Clear();
                TextWriter tw = new StreamWriter(Unknown_Decrypted);
                string UT = "";
                foreach (var item in UnknownList.Items)
                {
                    UT += item.ToString() + ',';
                }
                tw.Write(UT);
                tw.Close();
                tw.Dispose();
            }
        }

        #region AMCodes

        /// <summary>
        /// Analyze Executables with Comodo Valkyrie
        /// </summary>
        private void AMLVa_Click(object sender, EventArgs e)
        {

            if (ActivityMonitor.SelectedItems.Count > 0)
            {
                ListViewItem it = ActivityMonitor.SelectedItems[0];
                textBox2.Text = it.SubItems[0].Text;
                valkyriesha1 = GetSHA1HashFromFile(textBox2.Text);
                // The SHA-1 hash is appended to the lookup query, and the page opens in the
                // default browser.
                System.Diagnostics.Process.Start("http://valkyrie.comodo.com/Result.html?sha1=" + valkyriesha1);
            }
        }

        /// <summary>
        /// Look up Executables in the Nictasoft database
        /// </summary>
        private void AMNi_Click(object sender, EventArgs e)
        {

            if (ActivityMonitor.SelectedItems.Count > 0)
            {
                ListViewItem it = ActivityMonitor.SelectedItems[0];
                textBox2.Text = it.SubItems[0].Text;
                nictatechmd5 = GetMD5HashFromFile(textBox2.Text);
                // The MD5 hash is appended to the search query, and the page opens in the default
                // browser.
                System.Diagnostics.Process.Start("http://www.nictasoft.com/ace/dbsearch.php?md5=" + nictatechmd5);
            }
        }
        #endregion

        #region  Utilities

        /// <summary>
        /// Check for checkbox state.
        /// </summary>
        private void UploadUnknownCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // Any change to a setting enables Apply and Reset until the change is applied or
            // reset.
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        /// <summary>
        /// Check for checkbox state.
        /// </summary>
        private void LookupServicesCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        /// <summary>
        /// Show the custom panel.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // Make it visible
            CustomPanel.Visible = true;
        }

        /// <summary>
        /// Allow to terminate the checkup quick scan.
        /// </summary>
        private void Stop_Checkup_Click(object sender, EventArgs e)
        {
            // This deletes the file whose presence marks a pending checkup.
            File.Delete(Perform_Checkup);
            Stop_Checkup.Visible = false;
            Pause_Checkup.Visible = false;
            StPa_I.Visible = false;
            Checkup.Enabled = false;
            progressBar1.Value = 0;
            Refresh();
            // Restart launches a new instance, and Exit then closes this one.
            System.Windows.Forms.Application.Restart();
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Allow to pause the quick scan.
        /// </summary>
        private void Pause_Checkup_Click(object sender, EventArgs e)
        {
            // Tag holds the current mode, "Pause" or "Continue", and flips each click; a null Tag
            // throws here.
            if (Pause_Checkup.Tag.ToString() == "Pause")
            {
                Pause_Checkup.Image = Properties.Resources.play;
                Pause_Checkup.Tag = "Continue";
                // Pausing only disables the Checkup timer, so progress is kept and resumes when
                // the timer is re-enabled.
                Checkup.Enabled = false;
            }
            else
            {
                Pause_Checkup.Image = Properties.Resources.pause;
                Pause_Checkup.Tag = "Pause";
                Checkup.Enabled = true;
            }
        }

        /// <summary>
        /// Adds file to the UploadsList ListView
        /// </summary>
        private void Uploads_Add_Button_Click(object sender, EventArgs e)
        {
            // Open File Dialog and validate the result.
            DialogResult DirectoryResult = FileAdder.ShowDialog();
            if (DirectoryResult == DialogResult.OK)
            {
                string path = FileAdder.FileName;
                try
                {
                    // Read file content
                    System.IO.File.ReadAllText(path);

                    // Add the path in the textbox.
                    textBox2.Text = FileAdder.FileName;

                    // Set Subitems for each Scanningsss info.
                    ListViewItem path1 = Uploads.Items.Add(textBox2.Text);
                    // A new entry starts as "Queued"; Upload_Tick replaces this text when it
                    // starts the upload.
                    path1.SubItems.Add("Queued");
                }
                catch (Exception E)
                {
                    MessageBox.Show(E.Message, "PrivaLio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Items in the Uploads.
            linkLabel1.Text = "Uploads: " + Uploads.Items.Count.ToString();
        }

        /// <summary>
        /// Remove files from Upload
        /// </summary>
        private void Uploads_Remove_Button_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item1 in Uploads.SelectedItems)
                Uploads.Items.Remove(item1);

            // Items in the Uploads.
            linkLabel1.Text = "Uploads: " + Uploads.Items.Count.ToString();
        }

        #endregion

        /// <summary>
        /// Analyze the files selected in Whitelist.
        /// </summary>
        private void WhitelistAnalyzeObject_Click(object sender, EventArgs e)
        {
            // Checks whether the list is clear or not.
            if (Whitelist.SelectedItems.Count > 0)
            {
                ListViewItem it = Whitelist.SelectedItems[0];
                textBox2.Text = it.SubItems[0].Text;
                listBox1.Items.Add(textBox2.Text);
            }
        }

        /// <summary>
        /// Export the whitelist to .txt
        /// </summary>
        private void WhitelistExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.FileName = "Whitelist.txt";
            save.Filter = "Text File | *.txt";

            if (save.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create overwrites an existing file of the same name.
                using (FileStream fs = new FileStream(save.FileName, FileMode.Create, FileAccess.Write))
                using (TextWriter tw = new StreamWriter(fs))
                {
                    StringBuilder r = ReadingListViewWhitelist();
                    tw.Write(r.ToString());
                }
            }
        }

        /// <summary>
        /// Load Background Worker/
        /// </summary>
        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            // Check the process and decrypt those files.
            if (LoadSettings == "Settings")
            {
                // Only the stage named by LoadSettings is decrypted per run. The completed handler
                // then picks the next stage, in the order settings, whitelist, blacklist, activity
                // monitor.
                DecryptFile(Settings_Encrypted, Settings_Decrypted, "YOUR-16-CHAR-KEY");
            }
            if (LoadSettings == "Whitelist")
            {
                DecryptFile(Whitelist_Encrypted, Whitelist_Decrypted, "YOUR-16-CHAR-KEY");
            }
            if (LoadSettings == "Blacklist")
            {
                DecryptFile(Blacklist_Encrypted, Blacklist_Decrypted, "YOUR-16-CHAR-KEY");
            }
            if (LoadSettings == "Activity Monitor")
            {
                DecryptFile(Activity_Monitor_Encrypted, Activity_Monitor_Decrypted, "YOUR-16-CHAR-KEY");

            }
        }

        /// <summary>
        /// Load Background Worker/
        /// </summary>
        private void backgroundWorker3_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Check which stage has just been decrypted.
            if (LoadSettings == "Settings")
            {
                SettingsBox.Items.Clear();
                TextReader fileRead = new StreamReader(Settings_Decrypted);
                // Split each entry onto a new line for the listview.
                // Settings are stored as one comma-separated string, and the empty entry left by
                // the trailing comma is skipped.
                string[] lines = fileRead.ReadToEnd().Split(',');
                fileRead.Close();
                fileRead.Dispose();

                foreach (string line in lines)
                {
                    if (line != "")
                        SettingsBox.Items.Add(line);
                }

                // Execute function.
                Settings();

                // Encrypt the settings.
                EncryptFile(Settings_Decrypted, Settings_Encrypted, "YOUR-16-CHAR-KEY");

                // Set the value which item you want to load
                LoadSettings = "Whitelist";

                // Run Background Worker
                backgroundWorker3.RunWorkerAsync();
            }
            // Each stage restarts the worker from its completed handler, where the worker is no
            // longer busy, so RunWorkerAsync is allowed here.
            else if (LoadSettings == "Whitelist")
            {

                // Set the value which item you want to load
                LoadSettings = "Blacklist";
                // Run Background Worker
                backgroundWorker3.RunWorkerAsync();
            }

            else if (LoadSettings == "Blacklist")
            {

                // Set the value which item you want to load
                LoadSettings = "Activity Monitor";
                // Run Background Worker
                backgroundWorker3.RunWorkerAsync();
            }
            // The lists are filled only once the activity monitor file has been decrypted.
            else if (File.Exists(Activity_Monitor_Decrypted))
                ActivityMonitorWhitelistBlacklistLoad();
        }

        /// <summary>
        /// Allow to set silent mode for notifications.
        /// </summary>
        private void Silent_Mode_Click(object sender, EventArgs e)
        {
            // Set the checkboxes values.
            if (Silent_Mode.Checked == true)
            {
                // The menu item and the settings checkbox are kept in the same state.
                SilentModeCheckbox.Checked = false;
                Silent_Mode.Checked = false;
            }
            else
            {
                SilentModeCheckbox.Checked = true;
                Silent_Mode.Checked = true;
            }
        }

        /// <summary>
        /// Check for checkbox state.
        /// </summary>
        private void ShellIntegrationCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        /// <summary>
        /// Disposes designer components only on explicit disposal, not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
