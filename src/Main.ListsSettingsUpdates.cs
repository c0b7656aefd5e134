/*
 * Runs the form's handlers for the blacklist and whitelist views, the system checkup list, the
 * settings controls, custom type and area lists, file hashing and updating. Each handler that adds
 * to or moves into the blacklist calls SetExecuteRule with Deny, and each that adds to or moves
 * into the whitelist, or removes from the blacklist, calls it with Allow, so the list views and
 * the files' execute rules change together. textBox2 is shared scratch space holding the path
 * being handled. The settings handlers change no setting themselves; they only enable ApplyButton
 * and ResetButton. Updating runs in stages: Updates_Click probes the update url,
 * backgroundWorker1_DoWork downloads, and backgroundWorker1_RunWorkerCompleted swaps the files and
 * starts the new program.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Text;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Net;
using System.Management;
using System.Security.AccessControl;
using System.Security.Principal;

namespace PrivaLio
{
	public partial class Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Moves the first selected whitelist entry to the blacklist. The path is copied into
		/// textBox2, which the duplicate check, the Deny rule and the new blacklist row all read.
		/// </summary>
		private void WhitelistMoveObject_Click(object sender, EventArgs e)
		{

			if (Whitelist.SelectedItems.Count > 0)
			{
				ListViewItem item = Whitelist.SelectedItems[0];
				textBox2.Text = item.SubItems[0].Text;
                // FindItemWithText matches any blacklist entry whose text begins with this path.
                // When a match is found, neither list changes and no rule is set.
                ListViewItem Finder = Blacklist.FindItemWithText(textBox2.Text);

                if (Finder == null)
                {				

                // The Deny rule is applied before the views change, so a file shown in the
                // blacklist has already had its rule set.
                SetExecuteRule(textBox2.Text, AccessControlType.Deny);

				Blacklist.Items.Add(textBox2.Text);
				// This clears the selected rows from the whitelist. Together with the add above,
				// it completes the move.
				foreach (ListViewItem blacklisttransfer in Whitelist.SelectedItems)
				{
					Whitelist.Items.Remove(blacklisttransfer);
				}

                }
			}
		}




		/// <summary>
		/// Lets the user pick a file through FileAdder. After the dialog returns OK, the file is
		/// blacklisted with a Deny rule unless a matching entry already exists.
		/// </summary>
		private void BlacklistAddObject_Click(object sender, EventArgs e)
		{
            
            var result = FileAdder.ShowDialog();
            if (result == DialogResult.OK) 
            {
                string myfile = FileAdder.FileName;
                try
                {
                    // The file is read in full only to probe it. A missing, locked or unreadable
                    // file throws here, so control skips to the catch and nothing is added.
                    File.ReadAllText(myfile);
                    textBox2.Text = FileAdder.FileName;

                    ListViewItem Finder = Blacklist.FindItemWithText(textBox2.Text);
                    {
                        // Unlike the move handlers, this adds the row first and then sets the
                        // rule.
                        if (Finder == null)
                        {
                            Blacklist.Items.Add(textBox2.Text);
                            SetExecuteRule(textBox2.Text, AccessControlType.Deny);
                        }
                    }
                }
                catch { }
                
			}
		}

		/// <summary>
		/// Each selected blacklist row gets an Allow rule and is then dropped. It is not added to
		/// the whitelist, so the file is simply no longer listed.
		/// </summary>
		private void BlacklistRemoveObject_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem object3 in Blacklist.SelectedItems)
			{
				SetExecuteRule(object3.Text, AccessControlType.Allow);
				Blacklist.Items.Remove(object3);
			}
		}

		/// <summary>
		/// Moves the first selected blacklist entry to the whitelist with an Allow rule; it mirrors
		/// WhitelistMoveObject_Click.
		/// </summary>
		private void BlacklistMoveObject_Click(object sender, EventArgs e)
		{

			if (Blacklist.SelectedItems.Count > 0)
			{
				ListViewItem item = Blacklist.SelectedItems[0];
				textBox2.Text = item.SubItems[0].Text;
                // This is a prefix match against the whitelist. When an entry already matches, the
                // blacklist row stays and its Deny rule is untouched.
                ListViewItem Finder = Whitelist.FindItemWithText(textBox2.Text);
				if (Finder == null)
				{

                SetExecuteRule(textBox2.Text, AccessControlType.Allow);

				Whitelist.Items.Add(textBox2.Text);
				foreach (ListViewItem blacklisttransfer in Blacklist.SelectedItems)
				{
					Blacklist.Items.Remove(blacklisttransfer);
				}

                }
			}
		}

		/// <summary>
		/// Checks for an update by requesting url without following redirects. With
		/// AllowAutoRedirect off, a redirect status is returned as an ordinary response, so its
		/// Location header can be read.
		/// </summary>
		private void Updates_Click(object sender, EventArgs e)
		{
			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
			req.AllowAutoRedirect = false;
			try
			{
				using (WebResponse response = req.GetResponse())
				{
					// A non-empty Location header is taken to mean a newer build is available; any
					// other successful response reports that the program is up to date.
					string headerLocation = response.Headers["Location"];
					if (!string.IsNullOrEmpty(headerLocation))
					{
						MessageBox.Show(messagenewupdate, "PrivaLio", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						MessageBox.Show(messageuptodate, "PrivaLio", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
			}
			catch (Exception ex)
			{
				// Network failures and error statuses thrown by GetResponse are shown to the user
				// as an error box; nothing else happens.
				MessageBox.Show(ex.Message, "PrivaLio", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// Toggles protection based on the button's current caption. The condition lists the "off"
		/// caption of every language the else branch can write, so a language added below needs its
		/// "off" caption added here too; otherwise clicking would always disable protection.
		/// </summary>
		private void Protect_Click(object sender, System.EventArgs e)
		{

			if (ProtectButton.Text == "Protect" || ProtectButton.Text == "Geschützt" || ProtectButton.Text == "Kaitse" || ProtectButton.Text == "Zastićeno" || ProtectButton.Text == "Włącz" || ProtectButton.Text == "Štiti" || ProtectButton.Text == "Korumayı aç" || ProtectButton.Text == "Védelem be" || ProtectButton.Text == "Qoru")
			{
                //Enable the protection
                EnableProtectionCheckbox.Checked = true;
                // Enabling Monitoring's events and the ListProcesses and Unknown components
                // switches protection on. The status label, captions and picture only reflect that
                // state.
                Monitoring.EnableRaisingEvents = true;
                ListProcesses.Enabled = true;
                Unknown.Enabled = true;
                ProtectionStatus.ForeColor = Color.LightSeaGreen;
                ProtectionStatus.Text = protectionenabled;
			    // The language is read from whichever "Language: …" entry SettingsBox contains. If
			    // none is present, the captions keep their old text and the next click takes this
			    // same branch again.
			    if (SettingsBox.Items.Contains("Language: English"))
			    {
				    ProtectButton.Text = "Un-Protect";
				    Protect.Text = "Un-Protect";
			    }
			    if (SettingsBox.Items.Contains("Language: German"))
			    {
				    ProtectButton.Text = "Ungeschützt";
				    Protect.Text = "Ungeschützt";
			    }
			    if (SettingsBox.Items.Contains("Language: Estonian"))
			    {
				    ProtectButton.Text = "Ära kaitse";
				    Protect.Text = "Ära kaitse";
			    }
			    if (SettingsBox.Items.Contains("Language: French"))
			    {
				    // The French captions are the English ones.
				    ProtectButton.Text = "Un-Protect";
				    Protect.Text = "Un-Protect";
			    }
			    if (SettingsBox.Items.Contains("Language: Serbian"))
			    {
				    ProtectButton.Text = "Nezaštićeno";
				    Protect.Text = "Nezaštićeno";
			    }
			    if (SettingsBox.Items.Contains("Language: Polish"))
			    {
				    ProtectButton.Text = "Wyłącz";
				    Protect.Text = "Wyłącz";
			    }
			    if (SettingsBox.Items.Contains("Language: Croatian"))
			    {
				    ProtectButton.Text = "Ne Štiti";
				    Protect.Text = "Ne Štiti";
			    }
			    if (SettingsBox.Items.Contains("Language: Turkish"))
			    {
				    ProtectButton.Text = "Korumayı kapat";
				    Protect.Text = "Korumayı kapat";
			    }
			    if (SettingsBox.Items.Contains("Language: Hungarian"))
			    {
				    ProtectButton.Text = "Védelem ki";
				    Protect.Text = "Védelem ki";
			    }
			    if (SettingsBox.Items.Contains("Language: Azerbaijani"))
			    {
				    ProtectButton.Text = "Qoruma";
				    Protect.Text = "Qoruma";
			    }
                // Refresh repaints at once, so the new picture and captions show before the
                // handler returns.
                pictureBox5.Image = Properties.Resources.Protected;
                this.Refresh();           
			}

			else
			{

                //Disable the protection
				EnableProtectionCheckbox.Checked = false;
				// This is the reverse of the enable branch: events stop and the two components are
				// turned off.
				Monitoring.EnableRaisingEvents = false;
                ListProcesses.Enabled = false;
                Unknown.Enabled = false;
                ProtectionStatus.ForeColor = Color.Red;
                ProtectionStatus.Text = protectiondisabled;
			// These captions must stay identical to the strings tested in the condition at the
			// top. They are the values that let the next click re-enable protection.
			if (SettingsBox.Items.Contains("Language: English"))
			{
				ProtectButton.Text = "Protect";
				Protect.Text = "Protect";
			}
			if (SettingsBox.Items.Contains("Language: German"))
			{
				ProtectButton.Text = "Geschützt";
				Protect.Text = "Geschützt";
			}
			if (SettingsBox.Items.Contains("Language: Estonian"))
			{
				ProtectButton.Text = "Kaitse";
				Protect.Text = "Kaitse";
			}
			if (SettingsBox.Items.Contains("Language: French"))
			{
				ProtectButton.Text = "Protect";
				Protect.Text = "Protect";
			}
			if (SettingsBox.Items.Contains("Language: Serbian"))
			{
				ProtectButton.Text = "Zastićeno";
				Protect.Text = "Zastićeno";
			}
			if (SettingsBox.Items.Contains("Language: Polish"))
			{
				ProtectButton.Text = "Włącz";
				Protect.Text = "Włącz";
			}
			if (SettingsBox.Items.Contains("Language: Croatian"))
			{
				ProtectButton.Text = "Štiti";
				Protect.Text = "Štiti";
			}
			if (SettingsBox.Items.Contains("Language: Turkish"))
			{
				ProtectButton.Text = "Korumayı aç";
				Protect.Text = "Korumayı aç";
			}
			if (SettingsBox.Items.Contains("Language: Hungarian"))
			{
				ProtectButton.Text = "Védelem be";
				Protect.Text = "Védelem be";
			}
			if (SettingsBox.Items.Contains("Language: Azerbaijani"))
			{
				ProtectButton.Text = "Qoru";
				Protect.Text = "Qoru";
            }
			pictureBox5.Image = Properties.Resources.Unprotected;
			this.Refresh();  

			}

		}

		/// <summary>
		/// On a right click, opens BlacklistMenu at the pointer. e.X and e.Y are already in
		/// Blacklist's own coordinates, which Show expects.
		/// </summary>
		private void Blacklist_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				BlacklistMenu.Show(Blacklist, new Point(e.X, e.Y));

			}
		}

		private void Whitelist_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				WhitelistMenu.Show(Whitelist, new Point(e.X, e.Y));

			}
		}
        /// <summary>
        /// Shows a fixed license notice in an information box.
        /// </summary>
        private void AboutInformation_Click(object sender, EventArgs e)
        {
            String license = "Copyright (C) 2013 Alex Sample\n\nThis software is provided \"as-is\", without any express or implied warranty. Developer is not responsible for any loss or damage caused by software.";
            MessageBox.Show(license, "PrivaLio", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void LicenseInformation_Click(object sender, EventArgs e)
        {
            // The version text is appended directly to messageversion, so that prefix must end
            // with its own separator.
            MessageBox.Show(messageversion + "3.0.0.68", "PrivaLio", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        /// <summary>
        /// Returns a lowercase hex MD5 of a file. The whole file is read into memory first, and the
        /// 16 hash bytes become a 32-character string, each byte formatted as "x2" (0x0A becomes
        /// "0a").
        /// </summary>
        public static string GetMD5HashFromFile(string filename)
        {
            using (var md5 = new MD5CryptoServiceProvider())
            {
                var result = md5.ComputeHash(File.ReadAllBytes(filename));
                var sb = new StringBuilder();
                for (int i = 0; i < result.Length; i++) sb.Append(result[i].ToString("x2"));
                return sb.ToString();
            }
        }



        /// <summary>
        /// Returns a lowercase hex SHA-1 of a file, hashed from a read-only stream rather than a
        /// byte array. The 20 hash bytes give a 40-character string. FileMode.Open throws if the
        /// file does not exist.
        /// </summary>
        public static string GetSHA1HashFromFile(string fileName)
        {
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            SHA1 sha = new SHA1CryptoServiceProvider();
            byte[] sha1Byte = sha.ComputeHash(fs);
            fs.Close();
            StringBuilder returnString = new StringBuilder();
            for (int i = 0; i < sha1Byte.Length; i++)
            {
                returnString.Append(sha1Byte[i].ToString("x2"));
            }
            return returnString.ToString();
        }

        /// <summary>
        /// Switches the window to the uploads view by showing the upload list and its buttons and
        /// hiding the other panels and their navigation buttons.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Uploads.Visible = true;
            MainButton.Visible = true;
            Uploads_Add_Button.Visible = true;
            Uploads_Remove_Button.Visible = true;
            ActivityMonitor.Visible = false;
            CheckupButton.Visible = false;
            Whitelist.Visible = false;
            Blacklist.Visible = false;
            SettingsButton.Visible = false;
            ProtectButton.Visible = false;
            WhitelistButton.Visible = false;
            BlacklistButton.Visible = false;
        }

        /// <summary>
        /// Removes the selected checkup rows from the list only; the files themselves are left on
        /// disk.
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e)
        {

            foreach (ListViewItem object3 in SystemCheckup.SelectedItems)
            {
                SystemCheckup.Items.Remove(object3);
            }
        }

        /// <summary>
        /// Deletes the file named by the first selected checkup row. The selected rows are removed
        /// only when File.Delete returns without throwing. File.Delete does not throw for a missing
        /// file, so a stale row is still cleared.
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e)
        {

            if (SystemCheckup.SelectedItems.Count > 0)
            {
                ListViewItem item = SystemCheckup.SelectedItems[0];
                textBox2.Text = item.SubItems[0].Text;
                try
                {
                File.Delete(textBox2.Text);

                foreach (ListViewItem systemcheckuptransfer in SystemCheckup.SelectedItems)
                {
                    SystemCheckup.Items.Remove(systemcheckuptransfer);
                }
                }
                catch { }

            }
        }

        /// <summary>
        /// Blacklists the first selected checkup entry with a Deny rule. The row stays in the
        /// checkup list.
        /// </summary>
        private void menuItem3_Click(object sender, EventArgs e)
        {
            if (SystemCheckup.SelectedItems.Count > 0)
            {
                ListViewItem item = SystemCheckup.SelectedItems[0];
                textBox2.Text = item.SubItems[0].Text;
                ListViewItem Finder = Blacklist.FindItemWithText(textBox2.Text);

                if (Finder == null)
                {
                Blacklist.Items.Add(textBox2.Text);
                    SetExecuteRule(textBox2.Text, AccessControlType.Deny);
                    }
             }
        }

        /// <summary>
        /// Whitelists the first selected checkup entry with an Allow rule, skipping it if a
        /// whitelist entry already matches its path.
        /// </summary>
        private void menuItem4_Click(object sender, EventArgs e)
        {
            if (SystemCheckup.SelectedItems.Count > 0)
            {
                ListViewItem item = SystemCheckup.SelectedItems[0];
                textBox2.Text = item.SubItems[0].Text;
                ListViewItem Finder = Whitelist.FindItemWithText(textBox2.Text);

                if (Finder == null)
                {
                    Whitelist.Items.Add(textBox2.Text);
                    SetExecuteRule(textBox2.Text, AccessControlType.Allow);
                }
             }
        }

        /// <summary>
        /// Like the other change handlers below, this only marks settings as pending by enabling
        /// ApplyButton and ResetButton.
        /// </summary>
        private void EnableProtectionCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        private void StartonStartupCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        private void MinimizeonStartupCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        private void CheckUpdatesCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        private void InstallUpdatesCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        private void CheckupAdminRightsCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        private void ReportUnknownCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        private void ReportSuspiciousCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        private void NotifyUnsafeCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        private void NotifySuspiciousCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        private void NotifySafeCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        /// <summary>
        /// Adds textBox3's text to CustomTypes, then overwrites Extensions_Decrypted with every
        /// entry followed by a comma. For example, entries "exe" and "dll" are saved as "exe,dll,",
        /// so readers of this file must ignore the final empty field.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            CustomTypes.Items.Add(textBox3.Text);
			TextWriter writer3 = new StreamWriter(Extensions_Decrypted);
			String Concat3 = "";
			foreach (object Iterator in CustomTypes.Items)
			{
				Concat3 += Iterator.ToString() + ",";
			}
			writer3.Write(Concat3);
			writer3.Close();
			writer3.Dispose();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Removes the entry equal to CustomTypes' current text. If no entry matches, nothing
            // is removed and the file is rewritten with the same contents.
            CustomTypes.Items.Remove(CustomTypes.Text);
			TextWriter writer3 = new StreamWriter(Extensions_Decrypted);
			String Concat3 = "";
			foreach (object Iterator in CustomTypes.Items)
			{
				Concat3 += Iterator.ToString() + ",";
			}
			writer3.Write(Concat3);
			writer3.Close();
			writer3.Dispose();
        }

        /// <summary>
        /// Adds textBox4's text to CustomArea and rewrites Areas_Decrypted in the same
        /// comma-terminated form. The empty-text check keeps a blank entry out of the list.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
			if (textBox4.Text != "")
			{
            CustomArea.Items.Add(textBox4.Text);
			TextWriter writer4 = new StreamWriter(Areas_Decrypted);
			String Concat4 = "";
			foreach (object Iterator in CustomArea.Items)
			{
				Concat4 += Iterator.ToString() + ",";
			}
			writer4.Write(Concat4);
			writer4.Close();
			writer4.Dispose();
			}
        }

        /// <summary>
        /// Removes the area equal to CustomArea's current text and rewrites Areas_Decrypted from
        /// the remaining entries.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            CustomArea.Items.Remove(CustomArea.Text);
			TextWriter writer4 = new StreamWriter(Areas_Decrypted);
			String Concat4 = "";
			foreach (object Iterator in CustomArea.Items)
			{
				Concat4 += Iterator.ToString() + ",";
			}
			writer4.Write(Concat4);
			writer4.Close();
			writer4.Dispose();
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        private void SilentModeCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        private void CheckupStartupCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        private void CheckupLowCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;
        }

        /// <summary>
        /// Keeps the low and medium checkup options mutually exclusive. Setting Medium raises its
        /// own handler, which sets Low to the value it already has; no new change event fires, so
        /// the back-and-forth stops after one step.
        /// </summary>
        private void CheckupLowCheckbox_CheckedChanged_1(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;		
            if (CheckupLowCheckbox.Checked == true)
            {
                CheckupMediumCheckbox.Checked = false;
            }

            else {
                CheckupMediumCheckbox.Checked = true;
            }

        }

        /// <summary>
        /// This mirrors the low handler. For example, checking Medium clears Low; Low's handler
        /// then sets Medium to true, which it already is.
        /// </summary>
        private void CheckupMediumCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyButton.Enabled = true;
            ResetButton.Enabled = true;		
            if (CheckupMediumCheckbox.Checked == true)
            {
                CheckupLowCheckbox.Checked = false;
            }

            else {
                CheckupLowCheckbox.Checked = true;
            }
        }

        private void Website_Click(object sender, EventArgs e)
        {
			// The shell opens this fixed address with the default handler for it.
			Process.Start("www.app-home.example");
        }

        /// <summary>
        /// Restores the default settings. Each Checked assignment that changes a value fires its
        /// handler, which re-enables ResetButton, so ResetButton must be disabled after all the
        /// assignments. ApplyButton stays enabled, so the defaults are only pending.
        /// </summary>
        private void ResetButton_Click(object sender, EventArgs e)
        {
            EnableProtectionCheckbox.Checked = true;
            StartonStartupCheckbox.Checked = false;
            MinimizeonStartupCheckbox.Checked = false;
            CheckUpdatesCheckbox.Checked = true;
            InstallUpdatesCheckbox.Checked = true;
            // Low is set before Medium. Through their paired handlers this leaves Low on and
            // Medium off.
            CheckupLowCheckbox.Checked = true;
            UploadUnknownCheckbox.Checked = true;
            LookupServicesCheckbox.Checked = true;
            CheckupMediumCheckbox.Checked = false;
            CheckupStartupCheckbox.Checked = false;
            AutoDecisionCheckbox.Checked = false;
            SilentModeCheckbox.Checked = false;
            NotifyUnsafeCheckbox.Checked = true;
            NotifySuspiciousCheckbox.Checked = true;
            NotifySafeCheckbox.Checked = true;
            ResetButton.Enabled = false;
            MessageBox.Show(messageresetsetting);
        }
        /// <summary>
        /// Runs on the worker thread. The presence of applyshell.cse in the PrivaLio
        /// application-data folder decides what is downloaded: the shell component into
        /// csshell._xe, or the full program from url into the temp folder.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
               if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PrivaLio\\applyshell.cse") == true)
               {using (var client = new WebClient())
                {
                client.DownloadFile(shell,
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PrivaLio\\csshell._xe");
                }}
               else
               {
               // label5 belongs to the UI thread, so the text is posted there with BeginInvoke
               // instead of being set from the worker.
               BeginInvoke(new MethodInvoker(delegate { label5.Text = downloadupdate; }));
               using (var client = new WebClient())
               {
               client.DownloadFile(url,
               System.IO.Path.GetTempPath() + "\\PrivaLio.exe");
               }}

        }

        /// <summary>
        /// Applies whatever DoWork downloaded, using the same marker test so that each branch
        /// handles its own file.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
                if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PrivaLio\\applyshell.cse") == true)
                {
                // The old csshell.exe is deleted first because File.Move throws when the
                // destination already exists. Deleting a missing file does not throw.
                System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PrivaLio\\csshell.exe");
                System.IO.File.Move(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PrivaLio\\csshell._xe", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PrivaLio\\csshell.exe");
                Process.Start(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PrivaLio\\csshell.exe");
                }
                else
                {
                // Writes a batch script that ends every PrivaLio.exe process, including this one,
                // waits 10 seconds, and replaces the program with the downloaded copy. The program
                // has to be closed before its file can be deleted and replaced.
                StreamWriter newFile = new StreamWriter(System.IO.Path.GetTempPath() + "\\update.bat");
                newFile.WriteLine("@ECHO OFF");
                newFile.WriteLine("TASKKILL /F /IM \"PrivaLio.exe\"");
                newFile.WriteLine("TIMEOUT /T 10");
                newFile.WriteLine("DEL \"" + application + "PrivaLio.exe\"");
                newFile.WriteLine("MOVE /Y \"" + Path.GetTempPath() + "PrivaLio.exe\" \"" + application + "\"");
                newFile.WriteLine("START \"\" \"" + application + "\"");
                // %~f0 expands to the script's own full path, so the script deletes itself after
                // starting the program.
                newFile.WriteLine("DEL \"%~f0\"");
                newFile.Close();
                // The script runs in a hidden window, detached from this process, so it keeps
                // running after TASKKILL ends the program.
                Process proc = new Process();
                proc.StartInfo.FileName = Path.GetTempPath() + "\\update.bat";
                proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                proc.Start();
                }

        }

        /// <summary>
        /// Opens Explorer with the first selected activity entry's file highlighted, using the
        /// "/select," argument. Entries whose file no longer exists are ignored.
        /// </summary>
        private void OFL_Click(object sender, EventArgs e)
        {
			if (ActivityMonitor.SelectedItems.Count > 0)
			{
				ListViewItem item = ActivityMonitor.SelectedItems[0];
				String fileFname = item.SubItems[0].Text;
                if (System.IO.File.Exists(fileFname) == true)
                {
                Process.Start("explorer.exe", "/select, " + fileFname);
                }
                
			}
        }

        /// <summary>
        /// On a right click, shows CheckupMenu at the pointer, in SystemCheckup's coordinates.
        /// </summary>
        private void SystemCheckup_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                CheckupMenu.Show(SystemCheckup, new Point(e.X, e.Y));
                
            }
        }

	}
}
