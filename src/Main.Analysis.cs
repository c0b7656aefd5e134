/*
 * Feeds executable paths through a two-stage queue and turns scan results into a localized
 * verdict. Dropped files and folders add .exe paths to listBox1, and ActiveMonitoring_Tick drains
 * listBoxlisamine1 into listBox1 while skipping whitelisted entries. For the first existing path
 * in listBox1 it enables HashCalculate, whose one-shot tick calls gethash. GetResult_Tick reads
 * the CAMAS and VirusTotal strings, adds to threatScore, picks a verdict in the language chosen in
 * SettingsBox, and starts FinalResult once a VirusTotal pattern matches. Unknown results queue the
 * path for upload and append it to a stored list, which is then encrypted.
 */
namespace PrivaLio
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Security.Cryptography;
    using System.Security.Principal;
    using System.Windows.Forms;

    public partial class Main : Form
    {
        /// <summary>
        /// Accepts a drop of files and folders and queues only executables. A dropped file is kept
        /// when its extension equals ".exe", compared case-insensitively, so "SETUP.EXE" passes and
        /// "notes.txt" is ignored. A dropped folder contributes the .exe files found directly
        /// inside it, because GetFiles with only a pattern does not descend into subfolders.
        /// </summary>
        private void ActivityMonitor_DragDrop(object sender, DragEventArgs e)
        {
            // The cast is valid because DragEnter only allows the drop when FileDrop data is
            // present, and that format carries an array of path strings.
            string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            foreach (string i in paths)
            {
                if (File.Exists(i))
                {
                    if (string.Compare(Path.GetExtension(i), ".exe", true) == 0)
                    {
                        AddFileToListview(i);
                    }
                }
                else if (Directory.Exists(i))
                {
                    DirectoryInfo di = new DirectoryInfo(i);

                    foreach (var j in di.GetFiles("*.exe"))
                    {
                        AddFileToListview(j.FullName);
                    }
                }
            }
        }
        /// <summary>
        /// Without this handler the drop effect stays None and DragDrop never fires, so other data
        /// formats are refused here.
        /// </summary>
        private void ActivityMonitor_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Rebuilds a path and appends it to listBox1, the queue that ActiveMonitoring_Tick works
        /// from. The path is split into folder and file name, and the text of label21 is placed
        /// between them. For "C:\Tools\app.exe" the entry becomes "C:\Tools", then label21's text,
        /// then "app.exe".
        /// </summary>
        private void AddFileToListview(string fullFilePath)
        {
            // Paths that no longer exist are dropped here, so listBox1 only receives paths that
            // existed when they were added.
            if (!File.Exists(fullFilePath))
                return;

            string fileName = Path.GetFileName(fullFilePath);
            string Directory = Path.GetDirectoryName(fullFilePath);
            // GetDirectoryName returns a trailing separator only for a root such as "C:\". It is
            // trimmed to "C:" so that the join below follows one pattern for root and non-root
            // folders.
            if (Directory.EndsWith(Convert.ToString(Path.DirectorySeparatorChar)))
                Directory = Directory.Substring(0, Directory.Length - 1);

            listBox1.Items.Add(Directory + label21.Text + fileName);
        }
       
        /// <summary>
        /// Opens the context menu only for a right click, at the cursor position given relative to
        /// ActivityMonitor.
        /// </summary>
        private void ActivityMonitor_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ActivityMonitorMenu.Show(ActivityMonitor, new System.Drawing.Point(e.X, e.Y));
            }
        }
        

        /// <summary>
        /// Runs on every timer tick and handles at most one item from each queue, always the item
        /// at index 0. The first stage moves a path from listBoxlisamine1 into listBox1 unless it
        /// is whitelisted or repeats the previous path. The second stage removes paths that should
        /// not be scanned, or starts hashing the head of listBox1.
        /// </summary>
        private void ActiveMonitoring_Tick(object sender, EventArgs e)
        {
            if (listBoxlisamine1.Items.Count != 0)
            {
                // Selecting index 0 makes listBoxlisamine1.Text return that item, and the code
                // below reads the item only through Text.
                listBoxlisamine1.SetSelected(0, true);

                // textBoxlisamine holds the last path forwarded to listBox1, so an identical path
                // arriving right after it is discarded instead of being scanned twice.
                if (textBoxlisamine.Text == listBoxlisamine1.Text)
                {
                    listBoxlisamine1.Items.Remove(listBoxlisamine1.Text);
                }
                else
                {
                    listBoxlisamine1.SetSelected(0, true);
                    // First whitelist check, against the path text itself. FindItemWithText
                    // returns the first item whose text begins with the given text, or null when
                    // none does.
                    var item1 = Whitelist.FindItemWithText(listBoxlisamine1.Text);
  
                    if (item1 == null)
                    {

                        try
                        {
                            string Info = listBoxlisamine1.Text;
                            // Reads product and company from the file's version resource. This
                            // throws if the file is missing, and the catch below then forwards the
                            // path as if it were not whitelisted.
                            FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(Info);
                            string Name = fileVersion.ProductName;
                            string Company = fileVersion.CompanyName;

                            // Product and company are joined with no separator. For product "Tool"
                            // and company "Acme" the key is "ToolAcme", and it is matched against
                            // the whitelist's items and subitems from index 0.
                            string WhitelistName = Name + Company;

                            // With an empty whitelist no lookup is needed, so the path goes
                            // straight to listBox1 and is recorded as the last forwarded path.
                            if (Whitelist.Items.Count == 0)
                            {
                                textBoxlisamine.Text = listBoxlisamine1.Text;
                                listBox1.Items.Add(textBoxlisamine.Text);
                                listBoxlisamine1.Items.Remove(listBoxlisamine1.Text);
                            }
                            else
                            {
                                var item2 = Whitelist.FindItemWithText(WhitelistName, true, 0);
                                if (item2 == null)
                                {
                                    textBoxlisamine.Text = listBoxlisamine1.Text;
                                    listBox1.Items.Add(textBoxlisamine.Text);
                                    listBoxlisamine1.Items.Remove(listBoxlisamine1.Text);

                                }
                                else
                                {
                                    // A whitelisted product and company means the file is not
                                    // scanned, and it only leaves the incoming queue.
                                    listBoxlisamine1.Items.Remove(listBoxlisamine1.Text);
                                }
                            }
                        }catch
                    {
                        // Any failure while reading version info or searching sends the path on
                        // for scanning, so a file without readable version data is not skipped.
                        textBoxlisamine.Text = listBoxlisamine1.Text;
                                listBox1.Items.Add(textBoxlisamine.Text);
                                listBoxlisamine1.Items.Remove(listBoxlisamine1.Text);
                    }
                    }
                    else
                    {
                        // The exact path is already in the whitelist, so it is dropped without
                        // reading version info.
                        listBoxlisamine1.Items.Remove(listBoxlisamine1.Text);
                    }
                }
                   }

            // Second stage: the head of listBox1 is checked each tick, and nothing is removed
            // while it is waiting to be hashed.
            if (listBox1.Items.Count != 0)
            {
                listBox1.SetSelected(0, true);
                // Paths that contain these substrings are removed without scanning. The test uses
                // Contains and is case-sensitive, so "Volume" anywhere in the path also matches,
                // and the upper- and mixed-case recycle-bin names are listed separately.
                if (listBox1.Text.Contains("Volume") || listBox1.Text.Contains("RECYCLER") || listBox1.Text.Contains("$Recycle.Bin") ||
                    listBox1.Text.Contains("$RECYCLE.BIN") ||listBox1.Text.Contains("Recycle.Bin") || listBox1.Text.Contains("RECYCLE.BIN"))
                {
                    listBox1.Items.Remove(listBox1.Text);
                }
                else
                {
                    // A path whose file has disappeared is removed so that it does not block the
                    // queue head forever.
                    if (File.Exists(listBox1.Text))
                    {
                        bool sisaldub = false;
                        // Hashing waits while any open form has the title "PrivaLio Alert". The
                        // item stays at index 0 and is checked again on the next tick.
                        foreach (Form tf in Application.OpenForms)
                        {
                            if (tf.Text == "PrivaLio Alert")
                            {
                                sisaldub = true;
                            }
                        }

                        if (!sisaldub)
                        {
                            // Enabling the timer defers gethash to HashCalculate_Tick instead of
                            // calling it inside this tick.
                            HashCalculate.Enabled = true;
                        }


                    }
                    else
                    {
                        listBox1.Items.Remove(listBox1.Text);
                    }
                }
             
            }
        }


        /// <summary>
        /// Turns the timer off before calling gethash, so each enabling by ActiveMonitoring_Tick
        /// leads to exactly one call.
        /// </summary>
        private void HashCalculate_Tick(object sender, EventArgs e)
        {
            HashCalculate.Enabled = false;
            gethash();
        }
        /// <summary>
        /// Converts the CAMAS and VirusTotal strings into labels, report texts and a cumulative
        /// threatScore, then chooses the verdict text. The timer keeps running until a VirusTotal
        /// pattern matches; the match starts FinalResult and stops GetResult. The checks are
        /// independent ifs, so a later matching line overwrites the texts set by an earlier one.
        /// </summary>
        private void GetResult_Tick(object sender, EventArgs e)
        {

            // The exclusions are needed because "Suspicious++" also contains "Suspicious+" and
            // "Suspicious". Only one of these three lines fires, adding 1, 2 or 3 to threatScore.
            if (CAMAS.Contains("Undetected")) { label12.Text = "Undetected"; CAMASReport = "Undetected"; }
            if (CAMAS.Contains("Suspicious") && !CAMAS.Contains("Suspicious+")) { label12.Text = "Suspicious"; CAMASReport = "Suspicious"; threatScore++; }
            if (CAMAS.Contains("Suspicious+") && !CAMAS.Contains("Suspicious++")) { label12.Text = "Suspicious+"; CAMASReport = "Suspicious+"; threatScore += 2; }
            if (CAMAS.Contains("Suspicious++")) { label12.Text = "Suspicious++"; CAMASReport = "Suspicious++"; threatScore += 3; }
            if (CAMAS.Contains("No Result")) { label12.Text = "Unknown"; CAMASReport = "Unknown"; }

            // A single-digit count is matched with StartsWith on text that begins with the
            // detection count and " /". For "3 / 70" the label shows 3 detected, threatScore rises
            // by 3, and the timers switch.
            if (VirusTotal.StartsWith("0 /")) { label11.Text = "Safe: 100% (0 Detected)"; VirusTotalReport = "0 Detected"; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.StartsWith("1 /")) { label11.Text = "Safe: 98% (1 Detected)"; VirusTotalReport = "1 Detected"; threatScore++; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.StartsWith("2 /")) { label11.Text = "Safe: 96% (2 Detected)"; VirusTotalReport = "2 Detected"; threatScore += 2; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.StartsWith("3 /")) { label11.Text = "Suspicious: 7% (3 Detected)"; VirusTotalReport = "3 Detected"; threatScore += 3; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.StartsWith("4 /")) { label11.Text = "Suspicious: 9% (4 Detected)"; VirusTotalReport = "4 Detected"; threatScore += 4; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.StartsWith("5 /")) { label11.Text = "Suspicious: 11% (5 Detected)"; VirusTotalReport = "5 Detected"; threatScore += 5; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.StartsWith("6 /")) { label11.Text = "Suspicious: 13% (6 Detected)"; VirusTotalReport = "6 Detected"; threatScore += 6; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.StartsWith("7 /")) { label11.Text = "Suspicious: 15% (7 Detected)"; VirusTotalReport = "7 Detected"; threatScore += 7; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.StartsWith("8 /")) { label11.Text = "Suspicious: 17% (8 Detected)"; VirusTotalReport = "8 Detected"; threatScore += 8; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.StartsWith("9 /")) { label11.Text = "Suspicious: 20% (9 Detected)"; VirusTotalReport = "9 Detected"; threatScore += 9; FinalResult.Start(); GetResult.Stop(); }
            // From 10 up the test uses Contains, so "12 / 70" matches the "12 /" line. The score
            // rises by the detection count, up to 48.
            if (VirusTotal.Contains("10 /")) { label11.Text = "Suspicious: 22% (10 Detected)"; VirusTotalReport = "10 Detected"; threatScore += 10; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("11 /")) { label11.Text = "Unsafe: 24% (11 detected)"; VirusTotalReport = "11 Deteceted"; threatScore += 11; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("12 /")) { label11.Text = "Unsafe: 26% (12 detected)"; VirusTotalReport = "12 Deteceted"; threatScore += 12; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("13 /")) { label11.Text = "Unsafe: 28% (13 detected)"; VirusTotalReport = "13 Deteceted"; threatScore += 13; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("14 /")) { label11.Text = "Unsafe: 30% (14 detected)"; VirusTotalReport = "14 Deteceted"; threatScore += 14; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("15 /")) { label11.Text = "Unsafe: 33% (15 detected)"; VirusTotalReport = "15 Deteceted"; threatScore += 15; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("16 /")) { label11.Text = "Unsafe: 35% (16 detected)"; VirusTotalReport = "16 Deteceted"; threatScore += 16; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("17 /")) { label11.Text = "Unsafe: 37% (17 detected)"; VirusTotalReport = "17 Deteceted"; threatScore += 17; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("18 /")) { label11.Text = "Unsafe: 39% (18 detected)"; VirusTotalReport = "18 Deteceted"; threatScore += 18; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("19 /")) { label11.Text = "Unsafe: 41% (19 detected)"; VirusTotalReport = "19 Deteceted"; threatScore += 19; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("20 /")) { label11.Text = "Unsafe: 43% (20 detected)"; VirusTotalReport = "20 Deteceted"; threatScore += 20; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("21 /")) { label11.Text = "Unsafe: 46% (21 detected)"; VirusTotalReport = "21 Deteceted"; threatScore += 21; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("22 /")) { label11.Text = "Unsafe: 48% (22 detected)"; VirusTotalReport = "22 Deteceted"; threatScore += 22; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("23 /")) { label11.Text = "Unsafe: 50% (23 detected)"; VirusTotalReport = "23 Deteceted"; threatScore += 23; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("24 /")) { label11.Text = "Unsafe: 52% (24 detected)"; VirusTotalReport = "24 Deteceted"; threatScore += 24; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("25 /")) { label11.Text = "Unsafe: 54% (25 detected)"; VirusTotalReport = "25 Deteceted"; threatScore += 25; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("26 /")) { label11.Text = "Unsafe: 57% (26 detected)"; VirusTotalReport = "26 Deteceted"; threatScore += 26; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("27 /")) { label11.Text = "Unsafe: 59% (27 detected)"; VirusTotalReport = "27 Deteceted"; threatScore += 27; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("28 /")) { label11.Text = "Unsafe: 61% (28 detected)"; VirusTotalReport = "28 Deteceted"; threatScore += 28; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("29 /")) { label11.Text = "Unsafe: 63% (29 detected)"; VirusTotalReport = "29 Deteceted"; threatScore += 29; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("30 /")) { label11.Text = "Unsafe: 65% (30 detected)"; VirusTotalReport = "30 Deteceted"; threatScore += 30; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("31 /")) { label11.Text = "Unsafe: 67% (31 detected)"; VirusTotalReport = "31 Deteceted"; threatScore += 31; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("32 /")) { label11.Text = "Unsafe: 70% (32 detected)"; VirusTotalReport = "32 Deteceted"; threatScore += 32; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("33 /")) { label11.Text = "Unsafe: 72% (33 detected)"; VirusTotalReport = "33 Deteceted"; threatScore += 33; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("34 /")) { label11.Text = "Unsafe: 74% (34 detected)"; VirusTotalReport = "34 Deteceted"; threatScore += 34; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("35 /")) { label11.Text = "Unsafe: 76% (35 detected)"; VirusTotalReport = "35 Deteceted"; threatScore += 35; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("36 /")) { label11.Text = "Unsafe: 78% (36 detected)"; VirusTotalReport = "36 Deteceted"; threatScore += 36; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("37 /")) { label11.Text = "Unsafe: 80% (37 detected)"; VirusTotalReport = "37 Deteceted"; threatScore += 37; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("38 /")) { label11.Text = "Unsafe: 83% (38 detected)"; VirusTotalReport = "38 Deteceted"; threatScore += 38; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("39 /")) { label11.Text = "Unsafe: 85% (39 detected)"; VirusTotalReport = "39 Deteceted"; threatScore += 39; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("40 /")) { label11.Text = "Unsafe: 87% (40 detected)"; VirusTotalReport = "40 Deteceted"; threatScore += 40; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("41 /")) { label11.Text = "Unsafe: 89% (41 detected)"; VirusTotalReport = "41 Deteceted"; threatScore += 41; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("42 /")) { label11.Text = "Unsafe: 91% (42 detected)"; VirusTotalReport = "42 Deteceted"; threatScore += 42; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("43 /")) { label11.Text = "Unsafe: 93% (43 detected)"; VirusTotalReport = "43 Deteceted"; threatScore += 43; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("44 /")) { label11.Text = "Unsafe: 96% (44 detected)"; VirusTotalReport = "44 Deteceted"; threatScore += 44; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("45 /")) { label11.Text = "Unsafe: 98% (45 detected)"; VirusTotalReport = "45 Deteceted"; threatScore += 45; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("46 /")) { label11.Text = "Unsafe: 99% (46 detected)"; VirusTotalReport = "46 Deteceted"; threatScore += 46; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("47 /")) { label11.Text = "Unsafe: 100% (47 detected)"; VirusTotalReport = "47 Deteceted"; threatScore += 47; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("48 /")) { label11.Text = "Unsafe: 100% (48 detected)"; VirusTotalReport = "48 Deteceted"; threatScore += 48; FinalResult.Start(); GetResult.Stop(); }
            // A missing or empty VirusTotal result sets threatScore to exactly 100 instead of
            // adding to it. That value selects the Unknown branch below and suppresses the numeric
            // score text.
            if (VirusTotal.Contains("File not found")) { label11.Text = "Unknown"; VirusTotalReport = "Unknown"; threatScore = 100; FinalResult.Start(); GetResult.Stop(); }
            if (VirusTotal.Contains("No Result")) { label11.Text = "Unknown"; VirusTotalReport = "Unknown"; threatScore = 100; FinalResult.Start(); GetResult.Stop(); }

            // Score bands: 0 to 2 is safe, 3 to 10 suspicious, above 10 unsafe, and exactly 100
            // unknown. The blocks run in this order, so each later matching block overwrites the
            // earlier one. For example, CAMAS "Suspicious+" (2) plus VirusTotal "1 / 70" (1) gives
            // 3, which is suspicious. A score of 100 passes the >2 and >10 tests first and ends as
            // unknown.
            if (threatScore <= 2)
            {
                // English, French and Serbian share the English texts. If SettingsBox holds no
                // listed language entry, TextOnForm2 and OverallResult keep their previous values.
                if (SettingsBox.Items.Contains("Language: English") || SettingsBox.Items.Contains("Language: French") || SettingsBox.Items.Contains("Language: Serbian")) { TextOnForm2 = "Classification: Safe"; OverallResult = "Safe"; }
                if (SettingsBox.Items.Contains("Language: German")) { TextOnForm2 = "Klassifizierung: Sicher"; OverallResult = "Sicher";  }
                if (SettingsBox.Items.Contains("Language: Estonian")) { TextOnForm2 = "Klassifikatsioon: Ohutu"; OverallResult = "Ohutu";}
                if (SettingsBox.Items.Contains("Language: Polish")) { TextOnForm2 = "Klasyfikacja: Bezpieczny"; OverallResult = "Bezpieczny";  }
                if (SettingsBox.Items.Contains("Language: Croatian")) { TextOnForm2 = "Klasifikacija: Sigurno"; OverallResult = "Sigurno";  }
                if (SettingsBox.Items.Contains("Language: Turkish")) { TextOnForm2 = "Sınıflandırma Durumu: Güvenli"; OverallResult = "Güvenli";  }
                if (SettingsBox.Items.Contains("Language: Hungarian")) { TextOnForm2 = "Osztályozás: Biztonságos"; OverallResult = "Biztonságos";  }
                if (SettingsBox.Items.Contains("Language: Azerbaijani")) { TextOnForm2 = "Vəziyyət: Təmiz"; OverallResult = "Təmiz";  }
            }
            if (threatScore > 2)
            {
                if (SettingsBox.Items.Contains("Language: English") || SettingsBox.Items.Contains("Language: French") || SettingsBox.Items.Contains("Language: Serbian")) { TextOnForm2 = "Classification: Suspicious"; OverallResult = "Suspicious";  }
                if (SettingsBox.Items.Contains("Language: German")) { TextOnForm2 = "Klassifizierung: Verdächtig"; OverallResult = "Verdächtig"; }
                if (SettingsBox.Items.Contains("Language: Estonian")) { TextOnForm2 = "Klassifikatsioon: Kahtlane"; OverallResult = "Kahtlane"; }
                if (SettingsBox.Items.Contains("Language: Polish")) { TextOnForm2 = "Klasyfikacja: Podejrzany"; OverallResult = "Podejrzany";  }
                if (SettingsBox.Items.Contains("Language: Croatian")) { TextOnForm2 = "Klasifikacija: Sumnjivo"; OverallResult = "Sumnjivo";  }
                if (SettingsBox.Items.Contains("Language: Turkish")) { TextOnForm2 = "Sınıflandırma Durumu: Şüpheli"; OverallResult = "Şüpheli";  }
                if (SettingsBox.Items.Contains("Language: Hungarian")) { TextOnForm2 = "Osztályozás: Gyanús"; OverallResult = "Gyanús";  }
                if (SettingsBox.Items.Contains("Language: Azerbaijani")) { TextOnForm2 = "Vəziyyət: Şübhəli"; OverallResult = "Şübhəli";  }
            }
            if (threatScore > 10)
            {
                if (SettingsBox.Items.Contains("Language: English") || SettingsBox.Items.Contains("Language: French") || SettingsBox.Items.Contains("Language: Serbian")) { TextOnForm2 = "Classification: Unsafe"; OverallResult = "Unsafe";  }
                if (SettingsBox.Items.Contains("Language: German")) { TextOnForm2 = "Klassifizierung: Gefährlich"; OverallResult = "Gefährlich"; }
                if (SettingsBox.Items.Contains("Language: Estonian")) { TextOnForm2 = "Klassifikatsioon: Ohtlik";  OverallResult = "Ohtlik";}
                if (SettingsBox.Items.Contains("Language: Polish")) { TextOnForm2 = "Klasyfikacja: Szkodliwy"; OverallResult = "Szkodliwy";  }
                if (SettingsBox.Items.Contains("Language: Croatian")) { TextOnForm2 = "Klasifikacija: Nesigurno"; OverallResult = "Nesigurno";  }
                if (SettingsBox.Items.Contains("Language: Turkish")) { TextOnForm2 = "Sınıflandırma Durumu: Güvenilir olmayan"; OverallResult = "Güvenilir olmayan";  }
                if (SettingsBox.Items.Contains("Language: Hungarian")) { TextOnForm2 = "Osztályozás: Veszélyes"; OverallResult = "Veszélyes";  }
                if (SettingsBox.Items.Contains("Language: Azerbaijani")) { TextOnForm2 = "Vəziyyət: Zərərli"; OverallResult = "Zərərli";  }
            }
            // Only the exact value 100 set by the not-found and no-result lines reaches this
            // block, because VirusTotal matches add at most 48.
            if (threatScore == 100)
            {
                if (SettingsBox.Items.Contains("Language: English") || SettingsBox.Items.Contains("Language: French") || SettingsBox.Items.Contains("Language: Serbian")) { TextOnForm2 = "Classification: Unknown"; OverallResult = "Unknown";  }
                if (SettingsBox.Items.Contains("Language: German")) { TextOnForm2 = "Klassifizierung: Unbekannt"; OverallResult = " Unbekannt"; }
                if (SettingsBox.Items.Contains("Language: Estonian")) { TextOnForm2 = "Klassifikatsioon: Tundmatu";  OverallResult = "Tundmatu";}
                if (SettingsBox.Items.Contains("Language: Polish")) { TextOnForm2 = "Klasyfikacja: Nieznany";  OverallResult = "Nieznany";}
                if (SettingsBox.Items.Contains("Language: Croatian")) { TextOnForm2 = "Klasifikacija: Nepoznato";  OverallResult = "Nepoznato"; }
                if (SettingsBox.Items.Contains("Language: Turkish")) { TextOnForm2 = "Sınıflandırma Durumu: Bilinmeyen";  OverallResult = "Bilinmeyen";}
                if (SettingsBox.Items.Contains("Language: Hungarian")) { TextOnForm2 = "Osztályozás: Ismeretlen";  OverallResult = "Ismeretlen";}
                if (SettingsBox.Items.Contains("Language: Azerbaijani")) { TextOnForm2 = "Vəziyyət: Bilinmir";  OverallResult = "Bilinmir";}
                // No numeric score is shown for an unknown file; the check at the end of the
                // method leaves this value in place.
                TextOnForm3 = "N/A";

                // Only these extensions lead to upload queuing and recording in the unknown list.
                // EncryptFile further down runs for every unknown result, whatever the extension.
                if (listBox1.Text.EndsWith(".exe") || listBox1.Text.EndsWith(".com") || listBox1.Text.EndsWith(".dll") || 
                    listBox1.Text.EndsWith(".zip") || listBox1.Text.EndsWith(".rar") || listBox1.Text.EndsWith(".bat"))
                {
                // A path is queued once: it is skipped if UploadedList already holds it or if
                // Uploads already has a matching item. A new row starts with the status "Queued",
                // and the link text shows the new count.
                if (!UploadedList.Items.Contains(listBox1.Text))
                {
                    var item = Uploads.FindItemWithText(listBox1.Text);
                    if (item == null) 
                    {
                        ListViewItem lvi = Uploads.Items.Add(listBox1.Text);
                                lvi.SubItems.Add("Queued");
                                linkLabel1.Text = "Uploads: " + Uploads.Items.Count;
                    }
                }

                // UnknownList records each unknown path once. When a path is added, the whole list
                // is written to the Unknown_Decrypted path as one comma-joined string with a
                // trailing comma; for items "C:\a.exe" and "D:\b.exe" the file holds
                // "C:\a.exe,D:\b.exe,".
                if (!UnknownList.Items.Contains(listBox1.Text))
{
    UnknownList.Items.Add(listBox1.Text);
    // StreamWriter with only a path replaces any earlier content, so the file always mirrors the
    // full UnknownList and is never appended to.
    TextWriter tw = new StreamWriter(Unknown_Decrypted);
    string filecontent = "";
    foreach (var item in UnknownList.Items)
    {
        filecontent += item.ToString() + ',';
    }

    tw.Write(filecontent);
    tw.Close();
    tw.Dispose();
}
            }
                // Writes the encrypted copy from the plaintext file produced above. It runs on
                // every unknown verdict, so the encrypted file is refreshed even when no new path
                // was added.
                EncryptFile(Unknown_Decrypted, Unknown_Encrypted, "ENCRYPT_KEY_HERE");
            
            }

            // Stores the plain English name of the selected language. When several language
            // entries are present, the last matching line wins.
            if (SettingsBox.Items.Contains("Language: English")) { TextOnForm5 = "English"; }
            if (SettingsBox.Items.Contains("Language: German")) { TextOnForm5 = "German"; }
            if (SettingsBox.Items.Contains("Language: Estonian")) { TextOnForm5 = "Estonian"; }
            if (SettingsBox.Items.Contains("Language: French")) { TextOnForm5 = "French"; }
            if (SettingsBox.Items.Contains("Language: Serbian")) { TextOnForm5 = "Serbian"; }
            if (SettingsBox.Items.Contains("Language: Polish")) { TextOnForm5 = "Polish"; }
            if (SettingsBox.Items.Contains("Language: Croatian")) { TextOnForm5 = "Croatian"; }
            if (SettingsBox.Items.Contains("Language: Turkish")) { TextOnForm5 = "Turkish"; }
            if (SettingsBox.Items.Contains("Language: Hungarian")) { TextOnForm5 = "Hungarian"; }
            if (SettingsBox.Items.Contains("Language: Azerbaijani")) { TextOnForm5 = "Azerbaijani"; }

            // For any score other than 100 the text shows the sum accumulated so far, for example
            // "Threat score: 3".
            if (threatScore != 100)
                TextOnForm3 = "Threat score: " + threatScore;

        }
    }
}
