/*
 * Manages the main form's display text, its three persisted lists, and its navigation and list
 * buttons. The language method picks status text, colors and an image from whether SettingsBox
 * holds the protection-on entry, from network availability and from the last-checkup file, then
 * relabels the controls. The activity monitor, whitelist and blacklist list views are filled from
 * comma-separated decrypted files, after which each file goes to EncryptFile. Saving rewrites
 * those decrypted files from the three ReadingListView builders in the same comma format, so a row
 * round-trips only if its fields contain no commas. File-watcher handlers queue matching paths
 * into listBoxlisamine1, and the button handlers switch panels, restart for a checkup, and add or
 * remove list entries through SetExecuteRule.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Data;
using System.Windows.Forms;

namespace PrivaLio
{
    public partial class Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets the user-facing text for one language and refreshes the status displays, so the
        /// protection state, network label and last-checkup label reflect the moment of the call
        /// rather than updating on their own.
        /// </summary>
        private void AzerbaijaniLanguage()
        {
            // Protection state comes from an exact match against an item in SettingsBox; any other
            // item text, including a casing difference, takes the unprotected branch with red text
            // and the Unprotected image.
            if (SettingsBox.Items.Contains("Protection Status: Yes"))
            {
                ProtectionStatus.ForeColor = Color.LightSeaGreen;
                ProtectionStatus.Text = "PrivaLio kompüterinizi qoruyur";
                ProtectButton.Text = "Qoruma";
                Protect.Text = "Qoruma";
                pictureBox5.Image = Properties.Resources.Protected;
            }
            else
            {
                ProtectionStatus.ForeColor = Color.Red;
                ProtectionStatus.Text = "PrivaLio kompüterinizi qorumur";
                ProtectButton.Text = "Qoru";
                Protect.Text = "Qoru";
                pictureBox5.Image = Properties.Resources.Unprotected;
            }
            label3.Text = "PrivaLio cloud əsaslı sinifləndirmə sistemi istifadə edir \nvə aşkar edib zərərliləri silə bilir kompüterdən";
            linkLabel1.Text = "Uploads: 0";
            // GetIsNetworkAvailable only reports whether some network interface is up; no remote
            // service is contacted, so the connected label means a local interface exists, not
            // that a server answered.
            bool Network = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
            if (Network == true)
            {
                label4.Text = "Cloud: Qoşulub";
                label4.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                label4.Text = "Cloud: Qoşulmayıb";
                label4.ForeColor = System.Drawing.Color.Red;
            }
            // A missing file and an empty file both show the same no-checkup message; otherwise
            // the file's text is shown after the prefix, so a file holding "X" yields the prefix
            // followed by "X". The file is read a second time to build that string.
            if (File.Exists(Last_Checkup_Decrypted))
            {
                label5.Text = File.ReadAllText(Last_Checkup_Decrypted);
                if (label5.Text == "")
                {
                    label5.Text = "Ən son yoxlanış: Xeyir";
                }
                else
                {
                    label5.Text = "Ən son yoxlanış: " + File.ReadAllText(Last_Checkup_Decrypted);
                }
            }
            else
            {
                label5.Text = "Ən son yoxlanış: Xeyir";
            }
            // buttons
            MainButton.Text = "Əsas";
            SettingsButton.Text = "Düzəlişlər";
            WhitelistButton.Text = "Ağ siyahı";
            BlacklistButton.Text = "Qara siyahı";
            BlacklistAddButton.Text = "Əlavə et";
            BlacklistRemoveButton.Text = "Sil";
            ApplyButton.Text = "Təsdiqlə";
            CheckupButton.Text = "Yoxlama";
            WhitelistAddButton.Text = "Əlavə et";
            WhitelistRemoveButton.Text = "Sil";
            // labels
            label1.Text = "Ümumi";
            label2.Text = "Yoxlama";
            label7.Text = "Bildirişlər";
            label9.Text = "Dil";
            // checkboxes
            EnableProtectionCheckbox.Text = "Qorumanı aç";
            StartonStartupCheckbox.Text = "Windows ilə başlad";
            MinimizeonStartupCheckbox.Text = "Avto açılışda kiçilt";
            CheckUpdatesCheckbox.Text = "Yeniləməni yoxla";
            InstallUpdatesCheckbox.Text = "Yeniləməni quraşdır";
            AutoDecisionCheckbox.Text = "Avto qərar";
            NotifyUnsafeCheckbox.Text = "Zərərli obyektlər";
            NotifySuspiciousCheckbox.Text = "Şübhəli obyektlər";
            NotifySafeCheckbox.Text = "Təmiz obyektlər";
            // context menu
            Open.Text = "Aç...";
            Updates.Text = "Yeniləmə yoxla";
            Exit.Text = "Çıxış";
            // activity menu
            AMAtWhitelist.Text = "Ağ siyahıya əlavə et";
            AMAtBlacklist.Text = "Qara siyahıya əlavə et";
            AMAObject.Text = "Obyekt əlavə et";
            AMRObject.Text = "Sil";
            AMAnObject.Text = "Analiz et";
            AMAOtAn.Text = "Analiz üçün obyekt əlavə et";
            // whitelist
            WhitelistAddObject.Text = "Obyekt əlavə et";
            WhitelistRemoveObject.Text = "Sil";
            WhitelistMoveObject.Text = "Qara siyahıya at";
            // blackist
            BlacklistAddObject.Text = "Obyekt əlavə et";
            BlacklistRemoveObject.Text = "Sil";
            BlacklistMoveObject.Text = "Ağ siyahıya at";
            // notification
            menuItem1.Text = "Block object";
            menuItem2.Text = "Ignore object";
            menuItem3.Text = "Qara siyahıya əlavə et";
            menuItem4.Text = "Ağ siyahıya əlavə et";
            columnHeader1.Text = "Obyekt";
            columnHeader2.Text = "Zaman";
            columnHeader3.Text = "Vəziyyət";
            columnHeader7.Text = "Obyekt";
            columnHeader5.Text = "Obyekt";
            columnHeader9.Text = "Obyekt";
            // settings
            SilentModeCheckbox.Text = "Səssiz Mod";
            Silent_Mode.Text = "Səssiz Mod";
            CheckupStartupCheckbox.Text = "Günlük Yoxlama";
            CheckupLowCheckbox.Text = "Normal Yoxlama";
            CheckupMediumCheckbox.Text = "Təkminləşmiş Yoxlama";
            CheckupQuickModeCheckbox.Text = "Sürətli Mod";
            ResetButton.Text = "Sıfırla";
            Website.Text = "Sayt";
            Uninstall.Text = "Sil";
            columnHeader10.Text = "Vəziyyət";
            RequireAdmin.Text = "PrivaLio admin icazələri istəyir.\nTəsdiqləyə və ya imtina edə bilərsiniz.";
            label10.Text = "On-Access analiz yeri";
            label22.Text = "Fayl tipi ilə analiz";
            label24.Text = "Qovluq əlavə et:";
            label23.Text = "Tip əlavə et:";
            button1.Text = "Əlavə et";
            button2.Text = "Sil";
            button3.Text = "Əlavə et";
            button4.Text = "Sil";
            UploadUnknownCheckbox.Text = "Bilinməyən yükləmə";
            LookupServicesCheckbox.Text = "Araşdırma servisi";
            // custom panel
            AMQObject.Text = "Karantin";
            AMDObject.Text = "Ləğv et";
            AML.Text = "Araşdır";
            OFL.Text = "Fayl Aç";
            label15.Text = "Digər";
            ResetButton.Text = "Sıfırla";
            WhitelistDeleteButton.Text = "Ləğv et";
            WhitelistQuarantineButton.Text = "Karantin";
            WhitelistQuarantineObject.Text = "Karantin";
            WhitelistDeleteObject.Text = "Ləğv et";
            BlacklistDeleteButton.Text = "Ləğv et";
            BlacklistRestoreButton.Text = "Restore";
            BlacklistQuarantineButton.Text = "Karantin";
            BlacklistQuarantineObject.Text = "Karantin";
            BlacklistRestoreObject.Text = "Obyekti bərpa et";
            BlacklistDeleteObject.Text = "Ləğv et";
            Uploads_Add_Button.Text = "Əlavə et";
            Uploads_Remove_Button.Text = "Sil";
            // These fields hold message text that other handlers show later, such as startcheckup,
            // which CheckupButton_Click uses as its prompt; assigning them here is what makes
            // later dialogs follow the chosen language.
            collect = "Sistem məlumatları alınır... Gözləyin";
            adminrights = "PrivaLio needs admin rights";
            adminrightscheckup = "PrivaLio ilə araşdırma üçün admin icazələri lazımdır";
            winstartup = "PrivaLio avtomatik açılışa əlavə olundu";
            installupdates = "PrivaLio yeniləmə quraşdırılması üçün üst icazə istəyir";
            statusnewupdate = "Diqqət: Yeni versiya tapıldı";
            startcheckup = "PrivaLio will start in Checkup mode";
            messagenewupdate = "Yeni versiya tapıldı";
            messageuptodate = "PrivaLio yenidir";
            messageresetsetting = "'Təsdiqlə' klik et və düzəlişləri sıfırla";
            messageerror = "Xəta: ";
            downloadupdate = "Yeniləmə yüklənir...";
            pause = "Pause";
            continu = "Continue";
            checkingfiles = "Online yoxlanış: ";
            checkupclassifying = "Yoxlanır: ";
            checkupcompleted = " (100%) - Araşdırma bitdi";
            statuscheckupcompleted = "Vəziyyət: Araşdırma problemsiz bitdi";
            messageversion = "Versiya: ";
            messagedevelopedby = "Hazırladı ";
            // tooltips
            protectionenabled = "PrivaLio kompüterinizi qoruyur";
            protectiondisabled = "PrivaLio kompüterinizi qorumur";
            // SetToolTip replaces any earlier tip for the same control, so calling this method
            // again to switch language does not stack tips.
            Info.ToolTipTitle = "Məlumat";
            Info.SetToolTip(EnableProtectionCheckbox, "Real-time yoxlanış və analiz");
            Info.SetToolTip(StartonStartupCheckbox, "Windows ilə avtomatik başlad");
            Info.SetToolTip(MinimizeonStartupCheckbox, "Kiçik vəziyyətdə aç");
            Info.SetToolTip(CheckUpdatesCheckbox, "Açılıda avtomatik yeniləməni yoxla");
            Info.SetToolTip(InstallUpdatesCheckbox, "Avtomatik yeniləmə paketini quraşdır");
            Info.SetToolTip(AutoDecisionCheckbox, "Faylları avtomatik qruplaşdır");
            Info.SetToolTip(SilentModeCheckbox, "Analiz olunan fayllar haqqında bildiriş göstərmə");
            Info.SetToolTip(CheckupStartupCheckbox, "Yoxlanışı günlük et");
            Info.SetToolTip(CheckupLowCheckbox, "Yoxlanış var olan duyarlıq parametri ilə ediləcək");
            Info.SetToolTip(CheckupMediumCheckbox, "Yoxlanış duyarlığı daha yüksək olacaq (üst təbəqə istifadəçilər üçün məsləhət görülür)");
            Info.SetToolTip(CheckupQuickModeCheckbox, "Sürətli araşdırma et");
            Info.SetToolTip(NotifyUnsafeCheckbox, "Zərərli fayllar üçün bildiriş göstər");
            Info.SetToolTip(NotifySuspiciousCheckbox, "Şübhəli fayllar üçün bildiriş göstər");
            Info.SetToolTip(NotifySafeCheckbox, "Təmiz fayllar üçün bildiriş göstər");
            Info.SetToolTip(UploadUnknownCheckbox, "Avtomatik olaraq fayllar VirusTotal’a\ndaha çox analiz üçün yükləndi");
            Info.SetToolTip(LookupServicesCheckbox, "Araşdırma üçün Activity Monitor’dən sağ\nklik ilə menyudan əl ilə analiz seçin");
        }
        /// <summary>
        /// Rebuilds the three list views in a fixed order: activity monitor, whitelist, blacklist.
        /// Each list is cleared, refilled one row per line of its decrypted file, and then that
        /// file is passed to EncryptFile. An exception while reading is swallowed, leaving whatever
        /// rows were added before the failure.
        /// </summary>
        private void ActivityMonitorWhitelistBlacklistLoad()
        {
            ActivityMonitor.Items.Clear();
            // The reader created inside the try owns this stream and disposes it. The outer using
            // also closes it, so the file is released before EncryptFile is called on it.
            using (var Decrypted_ActivityMonitor = new FileStream(Activity_Monitor_Decrypted, FileMode.Open, FileAccess.Read))
            {
                try
                {
                    using (var AM_Object = new StreamReader(Decrypted_ActivityMonitor))
                    {
                        string object_;
                        while ((object_ = AM_Object.ReadLine()) != null)
                        {
                            // Each line becomes a row split on commas. The first field is the item
                            // text and the rest are subitems, so "a,b,c" gives an item "a" with
                            // subitems "b" and "c", and an empty line gives a row with empty text.
                            string[] ActivityMonitorObject = object_.Split(new char[] { ',' });
                            ListViewItem Activity = new ListViewItem(ActivityMonitorObject);
                            ActivityMonitor.Items.Add(Activity);
                        }
                    }
                }
                catch
                {

                }
            }
            // EncryptFile is called only after the using block has closed the decrypted stream, so
            // the file is fully read and no longer held open when it is encrypted.
            EncryptFile(Activity_Monitor_Decrypted, Activity_Monitor_Encrypted, "YOUR-16-CHAR-KEY");
            Whitelist.Items.Clear();
            using (var Decrypted_Whitelist = new FileStream(Whitelist_Decrypted, FileMode.Open, FileAccess.Read))
            {
                try
                {
                    using (var White_Object = new StreamReader(Decrypted_Whitelist))
                    {
                        string whiteobject;
                        while ((whiteobject = White_Object.ReadLine()) != null)
                        {
                            string[] WhitelistObject = whiteobject.Split(new char[] { ',' });
                            ListViewItem White = new ListViewItem(WhitelistObject);
                            Whitelist.Items.Add(White);
                        }
                    }
                }
                catch
                {

                }
            }
            // The same read-then-encrypt step for the whitelist, with the same key argument as the
            // activity monitor.
            EncryptFile(Whitelist_Decrypted, Whitelist_Encrypted, "YOUR-16-CHAR-KEY");
            Blacklist.Items.Clear();
            using (var Decrypted_Blacklist = new FileStream(Blacklist_Decrypted, FileMode.Open, FileAccess.Read))
            {
                try
                {
                    using (var Black_Object = new StreamReader(Decrypted_Blacklist))
                    {
                        string black_object;
                        while ((black_object = Black_Object.ReadLine()) != null)
                        {
                            string[] BlacklistObject = black_object.Split(new char[] { ',' });
                            ListViewItem Black = new ListViewItem(BlacklistObject);
                            Blacklist.Items.Add(Black);
                        }
                    }
                }
                catch
                {

                }
            }
            // The same read-then-encrypt step for the blacklist, which completes the fixed order
            // of the three lists.
            EncryptFile(Blacklist_Decrypted, Blacklist_Encrypted, "YOUR-16-CHAR-KEY");
        }
        /// <summary>
        /// Writes the three list views back to their decrypted files and marks them Hidden; no
        /// encryption happens in this method. Each file is deleted first, then recreated from the
        /// matching ReadingListView builder.
        /// </summary>
        private void ActivityMonitorWhitelistBlacklistSave()
        {
            if(File.Exists(Whitelist_Decrypted))
            {
                // Existing files are deleted rather than overwritten because FileMode.Create on a
                // hidden file throws UnauthorizedAccessException, and these files are left Hidden
                // by the end of this method. Resetting to Normal first also clears read-only,
                // which File.Delete would reject.
                File.SetAttributes(Whitelist_Decrypted, FileAttributes.Normal);
                File.Delete(Whitelist_Decrypted);
            }
            if(File.Exists(Blacklist_Decrypted))
            {
                File.SetAttributes(Blacklist_Decrypted, FileAttributes.Normal);
                File.Delete(Blacklist_Decrypted);
            }
            if(File.Exists(Activity_Monitor_Decrypted))
            {
                File.SetAttributes(Activity_Monitor_Decrypted, FileAttributes.Normal);
                File.Delete(Activity_Monitor_Decrypted);
            }
            // The stacked usings close the writer and the stream before the next file is opened,
            // so each file is flushed to disk in turn.
            using (var Activity = new FileStream(Activity_Monitor_Decrypted, FileMode.Create, FileAccess.Write))
            using (var AM_Activity = new StreamWriter(Activity))
            {
                StringBuilder activity = ReadingListViewMonitor();
                AM_Activity.Write(activity.ToString());
            }
            using (var White = new FileStream(Whitelist_Decrypted, FileMode.Create, FileAccess.Write))
            using (var ListW_White = new StreamWriter(White))
            {
                StringBuilder whites = ReadingListViewWhitelist();
                ListW_White.Write(whites.ToString());
            }
            using (var Black = new FileStream(Blacklist_Decrypted, FileMode.Create, FileAccess.Write))
            using (var ListW_Black = new StreamWriter(Black))
            {
                StringBuilder blacks = ReadingListViewBlacklist();
                ListW_Black.Write(blacks.ToString());
            }
            // Hidden is applied only after all three writers are closed. SetAttributes replaces
            // the whole attribute set, so Hidden becomes each file's only attribute.
            File.SetAttributes(Whitelist_Decrypted, FileAttributes.Hidden);
            File.SetAttributes(Blacklist_Decrypted, FileAttributes.Hidden);
            File.SetAttributes(Activity_Monitor_Decrypted, FileAttributes.Hidden);
        }
        /// <summary>
        /// Builds one text line per row by joining every subitem's text with commas; subitem 0 is
        /// the item's own text. AppendLine adds a newline after each row, so two rows give two
        /// lines and an empty list gives an empty string, which saves as an empty file.
        /// </summary>
        private StringBuilder ReadingListViewMonitor()
        {
            string delimiter = ",";
            StringBuilder builder = new StringBuilder();
            for (int R = 0; R < ActivityMonitor.Items.Count; ++R)
            {
                List<string> aitems = new List<string>();
                for (int i = 0; i < ActivityMonitor.Items[R].SubItems.Count; i++)
                {
                    aitems.Add(ActivityMonitor.Items[R].SubItems[i].Text);
                }
                builder.AppendLine(string.Join(delimiter, aitems.ToArray()));
            }
            return builder;
        }
        /// <summary>
        /// Uses the same format as the activity monitor builder, so the loader's single comma split
        /// works for all three files.
        /// </summary>
        private StringBuilder ReadingListViewWhitelist()
        {
            string delimiter = ",";
            StringBuilder builder = new StringBuilder();
            for (int R = 0; R < Whitelist.Items.Count; ++R)
            {
                List<string> witems = new List<string>();
                for (int i = 0; i < Whitelist.Items[R].SubItems.Count; i++)
                {
                    witems.Add(Whitelist.Items[R].SubItems[i].Text);
                }
                builder.AppendLine(string.Join(delimiter, witems.ToArray()));
            }
            return builder;
        }
        /// <summary>
        /// Uses the same format for the blacklist. A field that itself contains a comma comes back
        /// as two columns on the next load.
        /// </summary>
        private StringBuilder ReadingListViewBlacklist()
        {
            string delimiter = ",";
            StringBuilder builder = new StringBuilder();
            for (int R = 0; R < Blacklist.Items.Count; ++R)
            {
                List<string> bitems = new List<string>();
                for (int i = 0; i < Blacklist.Items[R].SubItems.Count; i++)
                {
                    bitems.Add(Blacklist.Items[R].SubItems[i].Text);
                }
                builder.AppendLine(string.Join(delimiter, bitems.ToArray()));
            }
            return builder;
        }
        /// <summary>
        /// Maps Environment.OSVersion to a name by platform, major and minor version, and returns
        /// the name, a comma and the full version string. For example, Win32NT 6.1 gives "Windows
        /// 7, " followed by Version.ToString(). It also sets OSInfo.Text for major version 6, which
        /// CheckupButton_Click reads.
        /// </summary>
        string GetOSName()
        {
            OperatingSystem versions = System.Environment.OSVersion;
            // Set a default Name.
            string name = "Unknown";

            // Platforms other than Win32Windows and Win32NT, and any version not listed below,
            // keep the default name, but the version string is still appended.
            switch (versions.Platform)
            {
                case System.PlatformID.Win32Windows:
                    {
                        // The user's operstsing system is Windows 95, 98, or ME.
                        switch (versions.Version.Minor)
                        {
                            case 0:
                                name = "Windows 95";
                                break;

                            case 10:
                                name = "Windows 98";
                                break;

                            case 90:
                                name = "Windows ME";
                                break;
                        }
                        break;
                    }
                case System.PlatformID.Win32NT:
                    {
                        // The user's operating system is Windows NT.
                        switch (versions.Version.Major)
                        {
                            case 3:
                                name = "Windws NT 3.51";
                                break;

                            case 4:
                                name = "Windows NT 4";
                                break;

                            case 5:
                                if (versions.Version.Minor == 0)
                                    name = "Windows 2000";
                                else
                                    if (versions.Version.Minor == 1)
                                    name = "Windows XP";
                                else
                                    if (versions.Version.Minor == 2)
                                    name = "Windows Server 2003";
                                break;

                            case 6:
                                // For major version 6, minor 0 and 1 are named explicitly and
                                // every other minor, for example 2 or 3, is named Windows 8.
                                if (versions.Version.Minor == 0)
                                    name = "Windows Vista";
                                else
                                    if (versions.Version.Minor == 1)
                                    name = "Windows 7";
                                else
                                    name = "Windows 8";
                                // This is the method's one side effect and it runs for every
                                // major-6 version. CheckupButton_Click then takes the elevated
                                // relaunch path; other major versions leave OSInfo unchanged.
                                OSInfo.Text = "Require";
                                break;
                        }
                        break;
                    }
            }
            return name + ", " + versions.Version.ToString();
        }
        /// <summary>
        /// Handles a change event for a watched file. A path whose extension is listed in
        /// CustomTypes is queued in listBoxlisamine1 if its folder is listed in CustomArea, or from
        /// any folder when CustomArea is empty, unless a whitelist item matches. Otherwise, if the
        /// path is the Shell.cse file under the roaming application data folder, that file's lines
        /// are appended to listBox1.
        /// </summary>
        private void Monitoring_Changed(object sender, System.IO.FileSystemEventArgs e)
        {
            // GetExtension keeps the dot and GetDirectoryName drops the trailing separator, so
            // "C:\a\b.exe" gives ".exe" and "C:\a". CustomTypes entries therefore need the dot,
            // and CustomArea entries must equal the exact parent folder; a file in a subfolder
            // does not match.
            string Extension = Path.GetExtension(e.FullPath);
            string Area = Path.GetDirectoryName(e.FullPath);
            if (CustomTypes.Items.Contains(Extension))
            {
                if (CustomArea.Items.Count != 0)
                {
                    if (CustomArea.Items.Contains(Area))
                    {
                        // FindItemWithText finds an item whose text begins with the given path. A
                        // whitelist entry "C:\a\b.exe.bak" therefore also excludes "C:\a\b.exe".
                        // The queue is not checked for duplicates, so repeated change events add
                        // the same path again.
                        var item = Whitelist.FindItemWithText(e.FullPath);
                        if (item == null)
                        {
                            listBoxlisamine1.Items.Add(e.FullPath);
                        }
                    }
                }
                else
                {
                    var item = Whitelist.FindItemWithText(e.FullPath);
                    if (item == null)
                    {
                        listBoxlisamine1.Items.Add(e.FullPath);
                    }
                }
            }
            else if (e.FullPath == Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PrivaLio", "Shell.cse"))
            {
                // Every change event appends the file's whole content, so listBox1 gains every
                // line again each time. If the file cannot be opened, for example because the
                // writer still holds it, the exception is swallowed and nothing is added.
                try
                {
                    using (var shellFile = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PrivaLio\\Shell.cse", FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        using (var shellReader = new StreamReader(shellFile))
                        {
                            string shellObject;
                            while ((shellObject = shellReader.ReadLine()) != null)
                            {
                                listBox1.Items.Add(shellObject);
                            }
                        }
                    }
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Applies the same extension, folder and whitelist filter as the change handler, but has
        /// no Shell.cse branch, so creating that file adds nothing to listBox1.
        /// </summary>
        private void Monitoring_Created(object sender, System.IO.FileSystemEventArgs e)
        {
            string Extension = Path.GetExtension(e.FullPath);
            string Area = Path.GetDirectoryName(e.FullPath);
            if (CustomTypes.Items.Contains(Extension))
            {
                if (CustomArea.Items.Count != 0)
                {
                    if (CustomArea.Items.Contains(Area))
                    {
                        var item = Whitelist.FindItemWithText(e.FullPath);
                        if (item == null)
                        {
                            listBoxlisamine1.Items.Add(e.FullPath);
                        }
                    }
                }
                else
                {
                    var item = Whitelist.FindItemWithText(e.FullPath);
                    if (item == null)
                    {
                        listBoxlisamine1.Items.Add(e.FullPath);
                    }
                }
            }
        }
        /// <summary>
        /// Returns to the main view: it shows the activity monitor, the navigation buttons and the
        /// status image, and hides every list, panel and list-specific button, then moves focus to
        /// ProtectButton.
        /// </summary>
        private void MainButton_Click(object sender, EventArgs e)
        {
            ActivityMonitor.Visible = true;
            ProtectButton.Visible = true;
            SettingsButton.Visible = true;
            CheckupButton.Visible = true;
            WhitelistButton.Visible = true;
            BlacklistButton.Visible = true;
            Whitelist.Visible = false;
            Blacklist.Visible = false;
            SystemCheckup.Visible = false;
            SettingsPanel.Visible = false;
            CustomPanel.Visible = false;
            MainButton.Visible = false;
            ResetButton.Visible = false;
            WhitelistAddButton.Visible = false;
            BlacklistAddButton.Visible = false;
            WhitelistRemoveButton.Visible = false;
            BlacklistRemoveButton.Visible = false;
            BlacklistAddButton.Visible = false;
            BlacklistRemoveButton.Visible = false;
            BlacklistQuarantineButton.Visible = false;
            BlacklistRestoreButton.Visible = false;
            BlacklistDeleteButton.Visible = false;
            Blacklist.Visible = false;
            WhitelistAddButton.Visible = false;
            WhitelistRemoveButton.Visible = false;
            WhitelistQuarantineButton.Visible = false;
            WhitelistDeleteButton.Visible = false;
            Whitelist.Visible = false;
            Uploads.Visible = false;
            Uploads_Add_Button.Visible = false;
            Uploads_Remove_Button.Visible = false;
            ApplyButton.Visible = false;
            pictureBox5.Visible = true;
            progressBar1.Visible = false;
            ProtectButton.Select();
        }
        /// <summary>
        /// Shows the blacklist and its five buttons and hides the navigation buttons, leaving
        /// MainButton as the visible way back to the main view. The whitelist quarantine and delete
        /// buttons are not touched here; MainButton_Click hides them.
        /// </summary>
        private void BlacklistButton_Click(object sender, EventArgs e)
        {
            MainButton.Visible = true;
            BlacklistAddButton.Visible = true;
            BlacklistRemoveButton.Visible = true;
            BlacklistQuarantineButton.Visible = true;
            BlacklistRestoreButton.Visible = true;
            BlacklistDeleteButton.Visible = true;
            Blacklist.Visible = true;
            ActivityMonitor.Visible = false;
            Whitelist.Visible = false;
            SettingsButton.Visible = false;
            ProtectButton.Visible = false;
            WhitelistButton.Visible = false;
            BlacklistButton.Visible = false;
            CheckupButton.Visible = false;
            WhitelistAddButton.Visible = false;
            WhitelistRemoveButton.Visible = false;
            MainButton.Select();
        }

        /// <summary>
        /// Mirrors the blacklist view for the whitelist. The blacklist quarantine, restore and
        /// delete buttons are not changed here; MainButton_Click hides them.
        /// </summary>
        private void WhitelistButton_Click(object sender, EventArgs e)
        {
            MainButton.Visible = true;
            WhitelistAddButton.Visible = true;
            WhitelistRemoveButton.Visible = true;
            WhitelistQuarantineButton.Visible = true;
            WhitelistDeleteButton.Visible = true;
            Whitelist.Visible = true;
            ActivityMonitor.Visible = false;
            Blacklist.Visible = false;
            SettingsButton.Visible = false;
            ProtectButton.Visible = false;
            WhitelistButton.Visible = false;
            BlacklistButton.Visible = false;
            CheckupButton.Visible = false;
            BlacklistAddButton.Visible = false;
            BlacklistRemoveButton.Visible = false;
            MainButton.Select();
        }

        /// <summary>
        /// Starts a checkup by creating the Perform_Checkup file and relaunching the application.
        /// When GetOSName has set OSInfo to "Require", the relaunch uses the "runas" verb to
        /// request elevation; otherwise Application.Restart is used. Cancelling the prompt does
        /// nothing.
        /// </summary>
        private void CheckupButton_Click(object sender, EventArgs e)
        {
            if (OSInfo.Text == "Require")
            {
                if (MessageBox.Show(startcheckup, "PrivaLio", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    var startInfo = new ProcessStartInfo();
                    startInfo.Verb = "runas";
                    startInfo.FileName = Application.ExecutablePath;
                    try
                    {
                        // If the elevation prompt is declined, Process.Start throws, the
                        // File.Create below is skipped, and the catch still exits. So the marker
                        // file is written only when the new process was launched.
                        Process.Start(startInfo);
                        // File.Create returns an open stream; Close releases the handle so the
                        // relaunched instance can open or delete the file.
                        File.Create(Perform_Checkup).Close();
                        Application.Exit();
                    }
                    catch
                    {
                        Application.Exit();
                    }
                    Application.Exit();
                }
            }
            else
            {
                if (MessageBox.Show(startcheckup, "PrivaLio", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // The marker is written before Restart so it already exists when the new
                    // instance starts.
                    File.Create(Perform_Checkup).Close();
                    Application.Restart();
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Adds a chosen file to the whitelist. File.ReadAllText serves as a readability check and
        /// its result is discarded: if the file cannot be read, the catch skips the add. The path
        /// passes through textBox2, is skipped if a whitelist item's text begins with it, and
        /// otherwise is added and given SetExecuteRule with Allow.
        /// </summary>
        private void WhitelistAddButton_Click(object sender, EventArgs e)
        {
            var dialogResult = FileAdder.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                var file = FileAdder.FileName;
                try
                {
                    File.ReadAllText(file);
                    textBox2.Text = FileAdder.FileName;
                    var item = Whitelist.FindItemWithText(textBox2.Text);
                    if (item == null)
                    {
                        Whitelist.Items.Add(textBox2.Text);
                        SetExecuteRule(textBox2.Text, AccessControlType.Allow);
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Removes the selected rows from the whitelist view only; no SetExecuteRule call is made,
        /// unlike blacklist removal. The change reaches disk only when the save method runs.
        /// </summary>
        private void WhitelistRemoveButton_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in Whitelist.SelectedItems)
            {
                Whitelist.Items.Remove(item);
            }
        }

        /// <summary>
        /// Works like the whitelist add, but checks the blacklist and calls SetExecuteRule with
        /// Deny for a newly added path.
        /// </summary>
        private void BlacklistAddButton_Click(object sender, EventArgs e)
        {
            var dialogResult = FileAdder.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                var file = FileAdder.FileName;
                try
                {
                    File.ReadAllText(file);
                    textBox2.Text = FileAdder.FileName;
                    var item = Blacklist.FindItemWithText(textBox2.Text);
                    if (item == null)
                    {
                        Blacklist.Items.Add(textBox2.Text);
                        SetExecuteRule(textBox2.Text, AccessControlType.Deny);
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// For each selected row, SetExecuteRule is called with Allow on the row's text before the
        /// row is removed, so the Deny applied when the path was added is followed by an Allow for
        /// the same path.
        /// </summary>
        private void BlacklistRemoveButton_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in Blacklist.SelectedItems)
            {
                SetExecuteRule(item.Text, AccessControlType.Allow);
                Blacklist.Items.Remove(item);
            }
        }
    }
}
