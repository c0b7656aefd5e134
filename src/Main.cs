/*
 * Sets up the main window's layout and provides two interchangeable sets of display text, one
 * English and one Estonian. The constructor builds the designer controls, then repositions buttons
 * and panels, creates the hidden whitelist and blacklist action buttons and wires their click
 * handlers. Each language method reads three status sources: the protection item in SettingsBox,
 * the network state and the last-checkup file. It then overwrites the captions of the same
 * controls, menu items, message fields and tooltips in the same order. Each call replaces every
 * value the other one sets, so whichever language method ran last decides what the user sees and
 * what the message fields hold.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using System.IO;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Threading;
using PrivaLio.Properties;

namespace PrivaLio
{
    public partial class Main
    {
        /// <summary>
        /// Order matters here. InitializeComponent must create the controls first. OtherSettings
        /// then overrides their designer positions and adds the five extra buttons to the form, and
        /// only after that are the click handlers attached. Each handler is subscribed once per
        /// window; subscribing it again would make it run twice per click.
        /// </summary>
        public Main()
        {
            InitializeComponent();
            OtherSettings();
            WhitelistQuarantineButton.Click += this.WhitelistQuarantineButton_Click;
            WhitelistDeleteButton.Click += this.WhitelistDeleteButton_Click;
            BlacklistQuarantineButton.Click += this.BlacklistQuarantineButton_Click;
            BlacklistRestoreButton.Click += this.BlacklistRestoreButton_Click;
            BlacklistDeleteButton.Click += this.BlacklistDeleteButton_Click;
        }

        /// <summary>
        /// Places controls by fixed coordinates in code, after the designer has run. Bottom-row
        /// buttons sit at y=470 and step leftwards by 81 pixels from x=444 (444, 363, 282, 201,
        /// 120), with MainButton alone at 535. Several buttons share one point and overlap exactly,
        /// so their Visible state decides which one can be seen and clicked.
        /// </summary>
        private void OtherSettings()
        {
            MainButton.Location = new System.Drawing.Point(535,470);
            // The whitelist and blacklist Add buttons share x=444, and their Remove buttons share
            // x=363.
            WhitelistAddButton.Location = new System.Drawing.Point(444,470);
            WhitelistRemoveButton.Location = new System.Drawing.Point(363,470);
            BlacklistAddButton.Location = new System.Drawing.Point(444,470);
            BlacklistRemoveButton.Location = new System.Drawing.Point(363,470);
            // The Uploads pair is in reverse order to the whitelist and blacklist pairs: Add at
            // 363 is left of Remove at 444.
            Uploads_Add_Button.Location = new System.Drawing.Point(363,470);
            Uploads_Remove_Button.Location = new System.Drawing.Point(444,470);
            // Reset and Apply reuse the same two slots as the Add and Remove buttons, Reset on the
            // left at 363.
            ResetButton.Location = new System.Drawing.Point(363,470);
            ApplyButton.Location = new System.Drawing.Point(444,470);

            // The three panels get identical bounds, 569 by 216 at (41,235), so they lie exactly
            // on top of each other in one content area.
            Uploads.Location = new System.Drawing.Point(41,235);
            SettingsPanel.Location = new System.Drawing.Point(41,235);
            CustomPanel.Location = new System.Drawing.Point(41,235);
            Uploads.Size = new System.Drawing.Size(569,216);
            SettingsPanel.Size = new System.Drawing.Size(569,216);
            CustomPanel.Size = new System.Drawing.Size(569,216);

            // The progress bar sits above the panel area and is 10 pixels narrower. Starting at
            // x=41, it ends at 41+559=600, while the panels end at 41+569=610.
            progressBar1.Location = new System.Drawing.Point(41, 183);
            progressBar1.Size = new System.Drawing.Size(559, 15);

            // AllowDrop must be true or Windows Forms raises neither DragEnter nor DragDrop for
            // this control, and the two handlers attached below would never run.
            ActivityMonitor.AllowDrop = true;
            ActivityMonitor.DragDrop += this.ActivityMonitor_DragDrop;
            ActivityMonitor.DragEnter += this.ActivityMonitor_DragEnter;

            // The tray text is copied once from the form title. A later change to the title does
            // not reach the tray icon unless this assignment runs again.
            SysTrayIcon.Text = this.Text;
            // This is the Menu-based ContextMenu property, so SysTrayMenu has to be a ContextMenu
            // and not a ContextMenuStrip.
            SysTrayIcon.ContextMenu = SysTrayMenu;

            // The action buttons are created hidden and added to the form's Controls here, not by
            // the designer. The two whitelist buttons take the same slots, 282 and 201, as the
            // first two blacklist buttons.
            WhitelistQuarantineButton.Location = new System.Drawing.Point(282,470);
            WhitelistQuarantineButton.Visible = false;
            // This caption is only a default: EnglishLanguage and EstonianLanguage both overwrite
            // it.
            WhitelistQuarantineButton.Text = "Quarantine";
            this.Controls.Add(WhitelistQuarantineButton);
            WhitelistDeleteButton.Location = new System.Drawing.Point(201,470);
            WhitelistDeleteButton.Visible = false;
            WhitelistDeleteButton.Text = "Delete";
            this.Controls.Add(WhitelistDeleteButton);

            BlacklistQuarantineButton.Location = new System.Drawing.Point(282, 470);
            BlacklistQuarantineButton.Visible = false;
            BlacklistQuarantineButton.Text = "Quarantine";
            this.Controls.Add(BlacklistQuarantineButton);
            BlacklistRestoreButton.Location = new System.Drawing.Point(201, 470);
            BlacklistRestoreButton.Visible = false;
            BlacklistRestoreButton.Text = "Restore";
            this.Controls.Add(BlacklistRestoreButton);
            // The blacklist row needs a third slot, at 120, one 81-pixel step left of 201.
            BlacklistDeleteButton.Location = new System.Drawing.Point(120, 470);
            BlacklistDeleteButton.Visible = false;
            BlacklistDeleteButton.Text = "Delete";
            this.Controls.Add(BlacklistDeleteButton);
        }

        /// <summary>
        /// Applies English text to the localized controls, menu items, message fields and tooltips.
        /// On the way it refreshes the protection, network and last-checkup displays. It can run
        /// any number of times; each call re-reads those three sources and resets the uploads
        /// label.
        /// </summary>
        private void EnglishLanguage()
        {
            // Protection state comes from whether SettingsBox holds an item exactly equal to this
            // English string. The comparison is exact, so other wording, casing or spacing falls
            // to the unprotected branch.
            if (SettingsBox.Items.Contains("Protection Status: Yes") == true)
            {
                ProtectionStatus.ForeColor = System.Drawing.Color.LightSeaGreen;
                ProtectionStatus.Text = "PrivaLio is protecting your computer";
                ProtectButton.Text = "Un-Protect";
                Protect.Text = "Un-Protect";
                // Each branch sets the same five properties (colour, status text, both protect
                // captions and the picture). Keep them in step, or a switch from one state to the
                // other leaves a stale value behind.
                pictureBox5.Image = PrivaLio.Properties.Resources.Protected;
            }
            else
            {
                ProtectionStatus.ForeColor = System.Drawing.Color.Red;
                ProtectionStatus.Text = "PrivaLio is not protecting your computer";
                ProtectButton.Text = "Protect";
                Protect.Text = "Protect";
                pictureBox5.Image = PrivaLio.Properties.Resources.Unprotected;
            }

            // The \n splits the description over two lines in the label.
            label3.Text = "PrivaLio uses a cloud-based classification system to detect, stop and remove malicious\nprograms from your computer";
            // Every language call rewrites this label to zero, replacing any count it showed
            // before.
            linkLabel1.Text = "Uploads: 0";

            // GetIsNetworkAvailable is true when any network interface other than loopback or
            // tunnel is up. It contacts no server, so 'Connected' only means a local link exists.
            bool network = NetworkInterface.GetIsNetworkAvailable();
            if (network == true)
            {
                label4.Text = "Cloud: Connected";
                // Black is set explicitly so a label left red by an earlier disconnected call
                // returns to normal.
                label4.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                label4.Text = "Cloud: Disconnected";
                label4.ForeColor = System.Drawing.Color.Red;
            }

            // Existence is checked on the decrypted path, the one the text is read from.
            if (File.Exists(Last_Checkup_Decrypted) == true)
            {
                // This first read only feeds the emptiness test below; the shown label is rebuilt
                // from a second read with the prefix added.
                label5.Text = System.IO.File.ReadAllText(Last_Checkup_Decrypted);

                // Only a truly empty file counts as never. A file holding just a newline or spaces
                // is not empty and is shown after the prefix as it is. For file text X the label
                // becomes 'Last Checkup performed: X'.
                if (label5.Text == "")
                {
                    label5.Text = "Last Checkup performed: Never";
                }
                else
                {
                    label5.Text = "Last Checkup performed: " + System.IO.File.ReadAllText(Last_Checkup_Decrypted);
                }
            }
            else
            {
                // A missing file gives the same 'Never' text as an empty one.
                label5.Text = "Last Checkup performed: Never";
            }

            // Navigation, list-button and section captions follow. They are fixed strings that
            // depend on no state.
            MainButton.Text = "Main";
            SettingsButton.Text = "Settings";
            WhitelistButton.Text = "Whitelist";
            BlacklistButton.Text = "Blacklist";
            BlacklistAddButton.Text = "Add";
            BlacklistRemoveButton.Text = "Remove";
            ApplyButton.Text = "Apply";
            CheckupButton.Text = "Checkup";
            WhitelistAddButton.Text = "Add";
            WhitelistRemoveButton.Text = "Remove";

            label1.Text = "General";
            label2.Text = "Checkup";
            label7.Text = "Notifications";
            label9.Text = "Language";

            EnableProtectionCheckbox.Text = "Enable protection";
            StartonStartupCheckbox.Text = "Start with Windows";
            MinimizeonStartupCheckbox.Text = "Minimize on Startup";
            CheckUpdatesCheckbox.Text = "Check updates";
            InstallUpdatesCheckbox.Text = "Install updates";
            AutoDecisionCheckbox.Text = "Auto decision";
            NotifyUnsafeCheckbox.Text = "Unsafe objects";
            NotifySuspiciousCheckbox.Text = "Suspicious objects";
            NotifySafeCheckbox.Text = "Safe objects";
            
            Open.Text = "Open...";
            Updates.Text = "Check for updates";
            Exit.Text = "Exit";

            AMAtWhitelist.Text = "Add to Whitelist";
            AMAtBlacklist.Text = "Add to Blacklist";
            AMAObject.Text = "Add object";
            AMRObject.Text = "Remove object";
            AMAnObject.Text = "Analyze object";
            AMAOtAn.Text = "Add object for analyze";

            WhitelistAddObject.Text = "Add object";
            WhitelistRemoveObject.Text = "Remove object";
            WhitelistMoveObject.Text = "Move to Blacklist";

            BlacklistAddObject.Text = "Add object";
            BlacklistRemoveObject.Text = "Remove object";
            BlacklistMoveObject.Text = "Move to Whitelist";

            menuItem1.Text = "Block object";
            menuItem2.Text = "Ignore object";
            menuItem3.Text = "Add to Blacklist";
            menuItem4.Text = "Add to Whitelist";
            
            // Four of these headers share the caption Object, and columnHeader3 and columnHeader10
            // both read Classification.
            columnHeader1.Text = "Object";
            columnHeader2.Text = "Time";
            columnHeader3.Text = "Classification";
            columnHeader7.Text = "Object";
            columnHeader5.Text = "Object";
            columnHeader9.Text = "Object";
            
            SilentModeCheckbox.Text = "Silent Mode";
            Silent_Mode.Text = "Silent Mode";
            CheckupStartupCheckbox.Text = "Daily Checkup";
            CheckupLowCheckbox.Text = "Normal Checkup";
            CheckupMediumCheckbox.Text = "Advanced Checkup";
            CheckupQuickModeCheckbox.Text = "Quick Mode";
            ResetButton.Text = "Reset";
            Website.Text = "Website";
            Uninstall.Text = "Uninstall";
            columnHeader10.Text = "Classification";

            // The \n puts the instruction on its own line; the quoted 'OK' and 'Cancel' are part
            // of the message text.
            RequireAdmin.Text = "PrivaLio requires admin privileges.\nClick 'OK' to elevate or 'Cancel' to exit.";
            label10.Text = "On-Access analyze area";
            label22.Text = "File Types to analyze";
            label24.Text = "Folder to add:";
            label23.Text = "Type to add:";
            button1.Text = "Add";
            button2.Text = "Remove";
            button3.Text = "Add";
            button4.Text = "Remove";
            UploadUnknownCheckbox.Text = "Upload unknown";
            LookupServicesCheckbox.Text = "Lookup services";
            AMQObject.Text = "Quarantine object";
            AMDObject.Text = "Delete object";
            AML.Text = "Lookup";
            OFL.Text = "Open File Location";
            label15.Text = "Other";
            ResetButton.Text = "Reset";

            // The two whitelist and three blacklist buttons created hidden in OtherSettings get
            // their captions again here, so they follow the chosen language.
            WhitelistDeleteButton.Text = "Delete";
            WhitelistQuarantineButton.Text = "Quarantine";
            WhitelistQuarantineObject.Text = "Quarantine";
            WhitelistDeleteObject.Text = "Delete object";

            BlacklistDeleteButton.Text = "Delete";
            BlacklistRestoreButton.Text = "Restore";
            BlacklistQuarantineButton.Text = "Quarantine";
            BlacklistQuarantineObject.Text = "Quarantine object";
            BlacklistRestoreObject.Text = "Restore object";
            BlacklistDeleteObject.Text = "Delete object";

            Uploads_Add_Button.Text = "Add";
            Uploads_Remove_Button.Text = "Remove";

            // These fields hold message text for the current language and are plain strings,
            // replaced by each language call. messageerror, checkingfiles, checkupclassifying and
            // messageversion end in ': ', so text joined to them keeps the separator.
            // checkupcompleted starts with a space and ' (100%)'.
            collect = "Collecting system information... Please wait";
            adminrights = "PrivaLio needs admin rights";
            adminrightscheckup = "PrivaLio needs admin rights to start Checkup";
            winstartup = "PrivaLio is added to Windows Startup";
            installupdates = "PrivaLio install updates and needs admin rights";
            statusnewupdate = "Status: New Update is available";
            startcheckup = "PrivaLio will start in Checkup mode";
            messagenewupdate = "New Update is available";
            messageuptodate = "PrivaLio is up-to-date";
            messageresetsetting = "Click 'Apply' to confirm Settings resetting";
            messageerror = "Error: ";
            downloadupdate = "Downloading update... Please wait";
            pause = "Pause";
            continu = "Continue";
            checkingfiles = "Checking files online: ";
            checkupclassifying = "Classifying: ";
            checkupcompleted = " (100%) - Checkup completed";
            statuscheckupcompleted = "Status: Checkup completed successfully";
            messageversion = "Version: ";
            messagedevelopedby = "Developed by ";
            protectionenabled = "PrivaLio is protecting your computer";
            protectiondisabled = "PrivaLio is not protecting your computer";

            // SetToolTip replaces any tip already set for a control on Info, so each language call
            // swaps the tips instead of adding to them. The title is 'Information' in both
            // languages.
            Info.ToolTipTitle = "Information";
            Info.SetToolTip(this.EnableProtectionCheckbox, "Real-time monitoring and analysis");
            Info.SetToolTip(this.StartonStartupCheckbox, "Start automatically on Windows start-up");
            Info.SetToolTip(this.MinimizeonStartupCheckbox, "Start minimized on program start-up (tray)");
            Info.SetToolTip(this.CheckUpdatesCheckbox, "Updates will be checked automatically while starting-up");
            Info.SetToolTip(this.InstallUpdatesCheckbox, "Available update will be installed automatically");
            Info.SetToolTip(this.AutoDecisionCheckbox, "Files will be added into groups automatically without user action");
            Info.SetToolTip(this.SilentModeCheckbox, "No notifications about analyzed files");
            Info.SetToolTip(this.CheckupStartupCheckbox, "Checkup will be performed daily automatically");
            Info.SetToolTip(this.CheckupLowCheckbox, "Checkup will be performed with default sensitivity");
            Info.SetToolTip(this.CheckupMediumCheckbox, "Checkup sensitivity will be higher (recommended for advanced users)");
            Info.SetToolTip(this.CheckupQuickModeCheckbox, "Checkup will be faster (critical areas)");
            Info.SetToolTip(this.NotifyUnsafeCheckbox, "Show notifications of unsafe files");
            Info.SetToolTip(this.NotifySuspiciousCheckbox, "Show notifications of suspicious files");
            Info.SetToolTip(this.NotifySafeCheckbox, "Show notifications of safe files");
            // The \n breaks this tip into two lines.
            Info.SetToolTip(this.UploadUnknownCheckbox, "Automatically upload files with Unknown\nresult to VirusTotal for further analysis");
            Info.SetToolTip(this.LookupServicesCheckbox, "Show & use lookup services in Activity Monitor\nright-click menu for manual analysis");
        }

        /// <summary>
        /// Counterpart of EnglishLanguage with Estonian text. It reads the same three status
        /// sources and assigns the same controls, menu items, message fields and tooltips in the
        /// same order. A caption added to only one of the two methods keeps whatever the other
        /// method last wrote after a language switch.
        /// </summary>
        private void EstonianLanguage()
        {
            // Tests the same English item text as EnglishLanguage, so the SettingsBox item itself
            // is not translated; only the displayed strings differ.
            if (SettingsBox.Items.Contains("Protection Status: Yes") == true)
            {
                ProtectionStatus.ForeColor = System.Drawing.Color.LightSeaGreen;
                ProtectionStatus.Text = "PrivaLio kaitseb arvutit";
                ProtectButton.Text = "Ära kaitse";
                Protect.Text = "Ära kaitse";
                pictureBox5.Image = PrivaLio.Properties.Resources.Protected;
            }
            else
            {
                ProtectionStatus.ForeColor = System.Drawing.Color.Red;
                ProtectionStatus.Text = "PrivaLio ei kaitse arvutit";
                ProtectButton.Text = "Kaitse";
                Protect.Text = "Kaitse";
                pictureBox5.Image = PrivaLio.Properties.Resources.Unprotected;
            }

            label3.Text = "PrivaLio on pilvepõhine klassifitseerimise süsteem, et avastada, peatada ja\neemaldada ohtlikke prorgramme teie arvutist";
            // The uploads label stays in English and is reset to zero, as in the English method.
            linkLabel1.Text = "Uploads: 0";

            // Same network test as in English: any interface up counts as connected.
            bool network = NetworkInterface.GetIsNetworkAvailable();
            if (network == true)
            {
                label4.Text = "Pilv: Ühendatud";
                label4.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                label4.Text = "Pilv: Ühenduseta";
                label4.ForeColor = System.Drawing.Color.Red;
            }

            // Same file check as in EnglishLanguage.
            if (File.Exists(Last_Checkup_Decrypted) == true)
            {
                label5.Text = System.IO.File.ReadAllText(Last_Checkup_Decrypted);

                if (label5.Text == "")
                {
                    // Empty and missing files both give the 'never' text, matching the English
                    // logic.
                    label5.Text = "Viimane kontroll: Pole";
                }
                else
                {
                    label5.Text = "Viimane kontroll: " + System.IO.File.ReadAllText(Last_Checkup_Decrypted);
                }
            }
            else
            {
                label5.Text = "Viimane kontroll: Pole";
            }

            MainButton.Text = "Menüü";
            SettingsButton.Text = "Seaded";
            // The Whitelist and Blacklist navigation captions remain in English in this language
            // too.
            WhitelistButton.Text = "Whitelist";
            BlacklistButton.Text = "Blacklist";
            BlacklistAddButton.Text = "Lisa";
            BlacklistRemoveButton.Text = "Eemalda";
            ApplyButton.Text = "Kinnita";
            CheckupButton.Text = "Kontroll";
            WhitelistAddButton.Text = "Lisa";
            WhitelistRemoveButton.Text = "Eemalda";

            label1.Text = "Üldine";
            label2.Text = "Kontroll";
            label7.Text = "Teated";
            label9.Text = "Keel";

            EnableProtectionCheckbox.Text = "Luba kaitse";
            StartonStartupCheckbox.Text = "Alusta arvutiga";
            MinimizeonStartupCheckbox.Text = "Minimeeri alustamisel";
            CheckUpdatesCheckbox.Text = "Kontrolli uuendusi";
            InstallUpdatesCheckbox.Text = "Installi uuendused";
            AutoDecisionCheckbox.Text = "Automaatne otustamine";
            NotifyUnsafeCheckbox.Text = "Ohtlikud failid";
            NotifySuspiciousCheckbox.Text = "Kahtlased failid";
            NotifySafeCheckbox.Text = "Ohutud failid";

            Open.Text = "Ava...";
            Updates.Text = "Kontrolli uuendusi";
            Exit.Text = "Välju";

            AMAtWhitelist.Text = "Lisa Whitelisti";
            AMAtBlacklist.Text = "Lisa Blacklist";
            AMAObject.Text = "Lisa fail";
            AMRObject.Text = "Eemalda fail";
            AMAnObject.Text = "Analüüsi faili";
            AMAOtAn.Text = "Lisa fail analüüsimiseks";

            WhitelistAddObject.Text = "Lisa fail";
            WhitelistRemoveObject.Text = "Eemalda fail";
            WhitelistMoveObject.Text = "Liiguta Blacklisti";

            BlacklistAddObject.Text = "Lisa fail";
            BlacklistRemoveObject.Text = "Eemalda fail";
            BlacklistMoveObject.Text = "Liiguta Whitelisti";

            menuItem1.Text = "Blokeeri fail";
            menuItem2.Text = "Ignoreeri objekti";
            menuItem3.Text = "Lisa Blacklisti";
            menuItem4.Text = "Lisa Whitelisti";

            columnHeader1.Text = "Objekt";
            columnHeader2.Text = "Aeg";
            columnHeader3.Text = "Klassifikatsioon";
            columnHeader7.Text = "Objekt";
            columnHeader5.Text = "Objekt";
            columnHeader9.Text = "Objekt";

            SilentModeCheckbox.Text = "Vaikne reziim";
            Silent_Mode.Text = "Vaikne reziim";
            CheckupStartupCheckbox.Text = "Igapäevane";
            CheckupLowCheckbox.Text = "Tavaline kontroll";
            CheckupMediumCheckbox.Text = "Põhjalik kontroll";
            CheckupQuickModeCheckbox.Text = "Kiirkontroll";
            ResetButton.Text = "Algseaded";
            Website.Text = "Veebileht";
            Uninstall.Text = "Eemalda";
            columnHeader10.Text = "Klassifikatsioon";

            // The message refers to the Ok and Cancel choices by their English names; the \n puts
            // the instruction on its own line.
            RequireAdmin.Text = "PrivaLio vajab adminni õigusi.\nVajuta Ok, et käivituda adminni õigustega või vajuta Cancel väljumiseks.";
            label10.Text = "Reaalajakaitse ala";
            label22.Text = "Analüüsi järgenvaid failitüüpe";
            label24.Text = "Lisa kaust:";
            label23.Text = "Lisa failitüüp:";
            button1.Text = "Lisa";
            button2.Text = "Eemalda";
            button3.Text = "Lisa";
            button4.Text = "Eemalda";
            UploadUnknownCheckbox.Text = "Saada tundmatud";
            LookupServicesCheckbox.Text = "Kontrollteenused";
            AMQObject.Text = "Paiguta fail karantiini";
            AMDObject.Text = "Kustuta fail";
            AML.Text = "Otsing";
            OFL.Text = "Ava faili asukoht";
            label15.Text = "Muud";
            ResetButton.Text = "Lähtesta";

            WhitelistDeleteButton.Text = "Kustuta";
            WhitelistQuarantineButton.Text = "Karantiini";
            WhitelistQuarantineObject.Text = "Karantiini";
            WhitelistDeleteObject.Text = "Kustuta fail";

            BlacklistDeleteButton.Text = "Kustuta";
            BlacklistRestoreButton.Text = "Taasta";
            BlacklistQuarantineButton.Text = "Karantiini";
            BlacklistQuarantineObject.Text = "Paiguta fail karantiini";
            BlacklistRestoreObject.Text = "Taasta fail";
            BlacklistDeleteObject.Text = "Kustuta fail";

            Uploads_Add_Button.Text = "Lisa";
            Uploads_Remove_Button.Text = "Eemalda";

            // Estonian values for the same message fields. messageerror, checkingfiles,
            // checkupclassifying and messageversion end in ': ' as in English, and
            // checkupcompleted keeps its leading space and ' (100%)'.
            collect = "Kogun süsteemi informatsiooni... Palun oodake";
            adminrights = "PrivaLio vajab adminni õigusi";
            adminrightscheckup = "PrivaLio vajab adminni õigusi kontrolli alustamiseks";
            winstartup = "PrivaLio on lisatud arvuti Startupi";
            installupdates = "PrivaLio installib uuendust ja vajab adminni õigusi";
            statusnewupdate = "Staatus: Uus uuendus on saadaval";
            startcheckup = "PrivaLio alustab Kontrolli reziimis";
            messagenewupdate = "Uuendus on saadaval";
            messageuptodate = "PrivaLio on ajakohane";
            messageresetsetting = "Vajuta 'Kinnita' sätete lähtestamiseks";
            messageerror = "Viga: ";
            downloadupdate = "Tõmban uuendust... Palun oodake ";
            pause = "Paus";
            continu = "Jätka";
            checkingfiles = "Kontrollin faile: ";
            checkupclassifying = "Klassifitseerimine: ";
            checkupcompleted = " (100%) - Kontroll valmis";
            statuscheckupcompleted = "Staatus: Kontroll edukalt lõpetatud";
            messageversion = "Versioon: ";
            messagedevelopedby = "Arendaja: ";
            protectionenabled = "PrivaLio kaitseb arvutit";
            protectiondisabled = "PrivaLio ei kaitse arvutit";

            // The tooltip title stays in English; the tips below replace the English tips on the
            // same controls.
            Info.ToolTipTitle = "Information";
            Info.SetToolTip(this.EnableProtectionCheckbox, "Reaalajas kaitse ja analüüsimine");
            Info.SetToolTip(this.StartonStartupCheckbox, "Käivitab programmi koos arvutiga");
            Info.SetToolTip(this.MinimizeonStartupCheckbox, "Paneb programmi süsteemiribale käivitamisel");
            Info.SetToolTip(this.CheckUpdatesCheckbox, "Automaatne uuenduste kontrollimine");
            Info.SetToolTip(this.InstallUpdatesCheckbox, "Uuendus installitakse automaatselt");
            Info.SetToolTip(this.AutoDecisionCheckbox, "Failid lisatakse automaatselt gruppidesse");
            Info.SetToolTip(this.SilentModeCheckbox, "Teateid ei näidata");
            Info.SetToolTip(this.CheckupStartupCheckbox, "Igapäevane automaatne kontrollimine");
            Info.SetToolTip(this.CheckupLowCheckbox, "Kontroll tehakse tavalise sensitiivsuse tasemega");
            Info.SetToolTip(this.CheckupMediumCheckbox, "Kõrgem Kontrolli sensitiivsuse tase (soovitatav kogenud kasutajale)");
            Info.SetToolTip(this.CheckupQuickModeCheckbox, "Kontrollimise aeg on kiirem (kriitilised asukohad)");
            Info.SetToolTip(this.NotifyUnsafeCheckbox, "Näita teavet ohtliku faili kohta");
            Info.SetToolTip(this.NotifySuspiciousCheckbox, "Näita teavet kahtlase faili kohta");
            Info.SetToolTip(this.NotifySafeCheckbox, "Näita teavet ohutu faili kohta");
            // The \n splits this tip over two lines, as in the English version.
            Info.SetToolTip(this.UploadUnknownCheckbox, "Tundmatute failide automaatne üles laadimine\nVirusTotal teenusesse edasiseks analüüsimises");
            Info.SetToolTip(this.LookupServicesCheckbox, "Näita ja kasuta lisateenuseid Activity Monitori\nparem-klikk menüüs manuaalseks analüüsimiseks");
        }
    }
}
