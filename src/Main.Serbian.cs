/*
 * Puts Serbian text on the main window's controls and into the form's message-string fields, while
 * a number of entries receive English text exactly as written. The banner, protect captions and
 * picture follow whether SettingsBox lists the protection-on entry. The cloud label follows
 * network availability, and the last-checkup label follows the file at Last_Checkup_Decrypted.
 * After those three checks come fixed assignments for captions, menus, column headers, string
 * fields that other form members read when building messages, and tooltips. It sets control
 * properties, so it has to run on the thread that created the form.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.IO;
using System.Net.NetworkInformation;
using System.Management;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography;
using System.Threading;
using System.Diagnostics;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;

namespace PrivaLio
{
    public partial class Main : Form
    {
        /// <summary>
        /// Neither takes input nor returns a value; the results are written straight to controls
        /// and fields, and a second call overwrites them with values taken from the state at that
        /// time.
        /// </summary>
        private void SerbianLanguage()
        {

            // Items.Contains relies on Equals, so the entry must match this string exactly,
            // including case and spaces. Otherwise, or when the entry is absent, the unprotected
            // branch runs.
            if (SettingsBox.Items.Contains("Protection Status: Yes"))
            {
                ProtectionStatus.ForeColor = Color.LightSeaGreen;
                ProtectionStatus.Text = "PrivaLio štiti Vaš kompjuter";
                // Both protect captions show the opposite of the banner's state, in each branch.
                ProtectButton.Text = "Nezaštićeno";
                Protect.Text = "Nezaštićeno";
                pictureBox5.Image = Properties.Resources.Protected;
            }
            else
            {
                ProtectionStatus.ForeColor = Color.Red;
                ProtectionStatus.Text = "PrivaLio ne štiti Vaš kompjuter";
                ProtectButton.Text = "Zastićeno";
                Protect.Text = "Zastićeno";
                pictureBox5.Image = Properties.Resources.Unprotected;
            }

            label3.Text = "PrivaLio uses a cloud-based classification system to detect, stop and remove malicious\nprograms from your computer";
            linkLabel1.Text = "Uploads: 0";

            // cloud
            bool network = NetworkInterface.GetIsNetworkAvailable();
            // The check looks only at local interfaces, so the "connected" label means an
            // interface is up, not that any cloud service responded. The label keeps this value
            // until it is set again.
            if (network == true)
            {
                label4.Text = "Oblak: Konektovan";
                label4.ForeColor = Color.Black;
            }
            else
            {
                label4.Text = "Cloud: Disconnected";
                label4.ForeColor = Color.Red;
            }

            // performed:
            if (File.Exists(Last_Checkup_Decrypted))
            {
                // The label is filled from the file first so the empty test below checks the
                // file's contents.
                label5.Text = File.ReadAllText(Last_Checkup_Decrypted);
                // A zero-length file shows the "never" wording, the same as a missing file;
                // whitespace-only content is not empty and is displayed after the prefix. A read
                // failure on an existing file surfaces as an exception from ReadAllText that is
                // not caught here.
                if (label5.Text == "")
                {
                    label5.Text = "Poslednja provera izvršena: Nikada";
                }
                else
                {
                    // The file's text is placed after the prefix unchanged. For instance, "abc" in
                    // the file yields "Poslednja provera izvršena: abc".
                    label5.Text = "Poslednja provera izvršena: " + File.ReadAllText(Last_Checkup_Decrypted);
                }
            }
            else
            {
                label5.Text = "Poslednja provera izvršena: Nikada";
            }
            // The assignments from here down are constant and do not depend on any condition.
            MainButton.Text = "Main";
            SettingsButton.Text = "Podešavanja";
            WhitelistButton.Text = "Whitelist";
            BlacklistButton.Text = "Blacklist";
            BlacklistAddButton.Text = "Dodaj";
            BlacklistRemoveButton.Text = "Obriši";
            ApplyButton.Text = "Primeni";
            CheckupButton.Text = "Provera";
            WhitelistAddButton.Text = "Dodaj";
            WhitelistRemoveButton.Text = "Obriši";

            label1.Text = "Opšte";
            label2.Text = "Provera";
            label7.Text = "Obaveštenja";
            label9.Text = "Jezik";
            EnableProtectionCheckbox.Text = "Uključi zaštitu";
            StartonStartupCheckbox.Text = "Pokreni sa Windows-om";
            MinimizeonStartupCheckbox.Text = "Minimiziraj na startu";
            CheckUpdatesCheckbox.Text = "Proveri dostupna ažuriranja";
            InstallUpdatesCheckbox.Text = "Instaliraj ažuriranja";
            AutoDecisionCheckbox.Text = "Automatska odluka";
            NotifyUnsafeCheckbox.Text = "Nebezbedni objekti";
            NotifySuspiciousCheckbox.Text = "Sumnjivi objekti";
            NotifySafeCheckbox.Text = "Sigurni objekti";
            Open.Text = "Otvori...";
            Updates.Text = "Proveri dostupna ažuriranja";
            Exit.Text = "Izadji";
            AMAtWhitelist.Text = "Dodaj na belu listu";
            AMAtBlacklist.Text = "Dodaj na crnu listu";
            AMAObject.Text = "Dodaj objekat";
            AMRObject.Text = "Obriši objekat";
            AMAnObject.Text = "Analiziraj objekat";
            AMAOtAn.Text = "Dodaj objekat za analizu";
            WhitelistAddObject.Text = "Dodaj objekat";
            WhitelistRemoveObject.Text = "Obriši objekat";
            WhitelistMoveObject.Text = "Premesti u crnu listu";
            BlacklistAddObject.Text = "Dodaj objekat";
            BlacklistRemoveObject.Text = "Obriši objekat";
            BlacklistMoveObject.Text = "Prmesti u belu listu";
            menuItem1.Text = "Blokiraj objekat";
            menuItem2.Text = "Ignore object";
            menuItem3.Text = "Dodaj na crnu listu";
            menuItem4.Text = "Dodaj na belu listu";
            columnHeader1.Text = "Objekat";
            columnHeader2.Text = "Vreme";
            columnHeader3.Text = "Klasifikacija";
            columnHeader7.Text = "Objekat";
            columnHeader5.Text = "Objekat";
            columnHeader9.Text = "Objekat";
            SilentModeCheckbox.Text = "Prikriveni mod";
            Silent_Mode.Text = "Prikriveni mod";
            CheckupStartupCheckbox.Text = "Dnevna provera";
            CheckupLowCheckbox.Text = "Normalna provera";
            CheckupMediumCheckbox.Text = "Napredna provera";
            CheckupQuickModeCheckbox.Text = "Brzi mod";
            // ResetButton is captioned "Resetuj" here and reassigned later. The later "Reset" is
            // what the button keeps.
            ResetButton.Text = "Resetuj";
            Website.Text = "Sajt";
            Uninstall.Text = "Deinstaliraj";
            columnHeader10.Text = "Klasifikacija";
            // The \n splits the prompt into two lines wherever RequireAdmin displays it.
            RequireAdmin.Text = "PrivaLio zahteva prava administratora.\nKliknite Ok da prihvatite ili Poništi da izadjete";
            label10.Text = "Analiziranje pri pokretanju fajla";
            label22.Text = "Tipovi datoteka za analizu";
            label24.Text = "Directory:";
            label23.Text = "Dodavanje:";
            button1.Text = "Dodaj";
            button2.Text = "Obriši";
            button3.Text = "Dodaj";
            button4.Text = "Obriši";
            UploadUnknownCheckbox.Text = "Upload unknown";
            LookupServicesCheckbox.Text = "Lookup services";
            AMQObject.Text = "Quarantine object";
            AMDObject.Text = "Delete object";
            AML.Text = "Lookup";
            OFL.Text = "Open File Location";
            label15.Text = "Other";
            ResetButton.Text = "Reset";
            WhitelistDeleteButton.Text = "Delete";
            WhitelistQuarantineButton.Text = "Quarantäne";
            WhitelistQuarantineObject.Text = "Quarantine";
            WhitelistDeleteObject.Text = "Delete object";
            BlacklistDeleteButton.Text = "Delete";
            BlacklistRestoreButton.Text = "Restore";
            BlacklistQuarantineButton.Text = "Quarantine";
            BlacklistQuarantineObject.Text = "Quarantine object";
            BlacklistRestoreObject.Text = "Restore object";
            BlacklistDeleteObject.Text = "Delete object";
            Uploads_Add_Button.Text = "Dodaj";
            Uploads_Remove_Button.Text = "Obriši";

            // variables

            collect = "Prikupljam informacije o sistemu... molim sačekajte";
            // These fields are only stored here. Other members read them when building messages,
            // so texts built before this call keep the earlier language.
            adminrights = "PrivaLio needs admin rights";
            adminrightscheckup = "PrivaLio želi da počne proveru i potreba su mu prava administratora";
            winstartup = "PrivaLio je dodat pri pokretanju Windows-a";
            installupdates = "PrivaLio instalira ažuriranje I potrebna su mu prava administratora";
            statusnewupdate = "Status: Novo ažuriranje je spremno";
            startcheckup = "PrivaLio will start in Checkup mode";
            messagenewupdate = "Novo ažuriranje je spremno";
            messageuptodate = "PrivaLio je ažuriran";
            messageresetsetting = "Kliknite Primeni da potvrdite podešavanja";
            messageerror = "Greška: ";
            downloadupdate = "Preuzimanje ažuriranja...";
            pause = "Pauziraj";
            continu = "Nastavi";
            // The trailing ": " lets a value follow directly, and checkupcompleted's leading space
            // lets it be appended to existing text.
            checkingfiles = "Provera fajlova na mreži: ";
            checkupclassifying = "Klasificiram: ";
            checkupcompleted = " (100%) - Provera završena";
            statuscheckupcompleted = "Status: Provera uspešno završena";
            messageversion = "Verzija: ";
            messagedevelopedby = "Razvio "; 
            // These repeat the banner sentences set at the top; keep both places in step.
            protectionenabled = "PrivaLio štiti Vaš kompjuter";
            protectiondisabled = "PrivaLio ne štiti Vaš kompjuter";

            // buble info

            Info.ToolTipTitle = "Information";
            // SetToolTip holds one text per control and replaces any earlier one, so a later call
            // for another language swaps the tips rather than stacking them. The title set just
            // above is shared by all of them.
            Info.SetToolTip(EnableProtectionCheckbox, "Real-time monitoring and analysis");
            Info.SetToolTip(StartonStartupCheckbox, "Start automatically on Windows start-up");
            Info.SetToolTip(MinimizeonStartupCheckbox, "Start minimized on program start-up (tray)");
            Info.SetToolTip(CheckUpdatesCheckbox, "Updates will be checked automatically while starting-up");
            Info.SetToolTip(InstallUpdatesCheckbox, "Available update will be installed automatically");
            Info.SetToolTip(AutoDecisionCheckbox, "Files will be added into groups automatically without user action");
            Info.SetToolTip(SilentModeCheckbox, "No notifications about analyzed files");
            Info.SetToolTip(CheckupStartupCheckbox, "Checkup will be performed daily automatically");
            Info.SetToolTip(CheckupLowCheckbox, "Checkup will be performed with default sensitivity");
            Info.SetToolTip(CheckupMediumCheckbox, "Checkup sensitivity will be higher (recommended for advanced users)");
            Info.SetToolTip(CheckupQuickModeCheckbox, "Checkup will be faster (critical areas)");
            Info.SetToolTip(NotifyUnsafeCheckbox, "Show notifications of unsafe file");
            Info.SetToolTip(NotifySuspiciousCheckbox, "Show notifications of suspicious file");
            Info.SetToolTip(NotifySafeCheckbox, "Show notifications of safe file");
            // The \n breaks this tip onto two lines.
            Info.SetToolTip(UploadUnknownCheckbox, "Automatically upload files with Unknown\nresult to VirusTotal for further analysis");
            Info.SetToolTip(LookupServicesCheckbox, "Show & use lookup services in Activity Monitor\nright-click menu for manual analysis");
        }
    }
}
