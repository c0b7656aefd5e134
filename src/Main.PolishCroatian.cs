/*
 * Polish and Croatian interface text for the main form. Each method relabels the form's buttons,
 * labels, checkboxes, menu and context-menu items, list column headers and tooltips in one
 * language, and fills the form's string fields with that language's message text. Both methods
 * also rebuild three status displays from current state: protection from an entry in SettingsBox,
 * cloud connection from network availability, and the last scan from the Last_Checkup_Decrypted
 * file. The two methods write the same members, so whichever runs last decides what the form
 * shows.
 */
namespace PrivaLio {
    using System;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Net.NetworkInformation;
    using System.Security.Principal;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using PrivaLio.Properties;

    public partial class Main : Form {
        // Polish Language
        private void PolishLanguage() {
            // objects
            if (SettingsBox.Items.Contains("Protection Status: Yes") == true) {
                // Protection counts as on only when SettingsBox holds an item equal to exactly
                // "Protection Status: Yes". In that case the status turns green, and both
                // ProtectButton and the Protect item offer to turn protection off.
                ProtectionStatus.ForeColor = Color.LightSeaGreen;
                ProtectionStatus.Text = "PrivaLio chroni twój komputer";
                ProtectButton.Text = "Wyłącz";
                Protect.Text = "Wyłącz";
                pictureBox5.Image = PrivaLio.Properties.Resources.Protected;
            } else {
                // Any other state lands here, including a SettingsBox with no protection entry at
                // all. The buttons then offer to turn protection on, and pictureBox5 shows the
                // unprotected image.
                ProtectionStatus.ForeColor = Color.Red;
                ProtectionStatus.Text = "PrivaLio nie chroni twojego komputera";
                ProtectButton.Text = "Włącz";
                Protect.Text = "Włącz";
                pictureBox5.Image = PrivaLio.Properties.Resources.Unprotected;
            }
            // The embedded "\n" splits the description onto two lines in the label.
            label3.Text = "PrivaLio korzysta z systemu klasyfikacji działającego w chmurze aby wykryć,\nzatrzymać i usunąć szkodliwe programy z komputera";
            // Every language switch sets this counter text back to zero, whatever count was shown
            // before.
            linkLabel1.Text = "Uploads: 0";
            // GetIsNetworkAvailable only reports whether some network connection is up.
            // "Connected" therefore means the machine is online, not that the cloud service
            // answered.
            bool status = NetworkInterface.GetIsNetworkAvailable();
            if (status == true) {
                // Black marks the connected state, and red marks the disconnected state in the
                // branch below.
                label4.Text = "Chmura: Połączono";
                label4.ForeColor = Color.Black;
            } else {
                label4.Text = "Chmura: Niepołączono";
                label4.ForeColor = Color.Red;
            }
            // Existence is checked on the file that is read, Last_Checkup_Decrypted.
            if (File.Exists(Last_Checkup_Decrypted) == true) {
                // label5 first holds the raw file text as a scratch value, so the emptiness test
                // below can run on it.
                label5.Text = File.ReadAllText(Last_Checkup_Decrypted);
                // Only a file with zero characters counts as "never scanned". A file holding just
                // spaces or a newline fails this test and is shown after the prefix as it is.
                if (label5.Text == "") {
                    label5.Text = "Ostatnio skanowano: Nigdy";
                } else {
                    // The file is read a second time and appended to the prefix. If the file holds
                    // "12:30", the label reads "Ostatnio skanowano: 12:30".
                    label5.Text = "Ostatnio skanowano: " + File.ReadAllText(Last_Checkup_Decrypted);
                }
            } else {
                // A missing file gives the same "never" text as an empty one.
                label5.Text = "Ostatnio skanowano: Nigdy";
            }
            // Only navigation and action captions change here; handlers and layout are left alone.
            MainButton.Text = "Menu";
            SettingsButton.Text = "Zarządzaj";
            WhitelistButton.Text = "Biała lista";
            BlacklistButton.Text = "Czarna lista";
            // The add and remove captions for the blacklist and the whitelist use the same words,
            // so the list a button acts on comes from its position on the form, not its text.
            BlacklistAddButton.Text = "Dodaj";
            BlacklistRemoveButton.Text = "Usuń";
            ApplyButton.Text = "Zastosuj";
            CheckupButton.Text = "Skan";
            WhitelistAddButton.Text = "Dodaj";
            WhitelistRemoveButton.Text = "Usuń";
            label1.Text = "Ogólny";
            label2.Text = "Skan";
            label7.Text = "Powiadomienia";
            label9.Text = "Język";
            // checkboxes
            EnableProtectionCheckbox.Text = "Włącz ochronę";
            // Only the Text of each checkbox changes here. Checked states stay as they are, so a
            // language switch never alters a setting.
            StartonStartupCheckbox.Text = "Uruchamiaj automatycznie";
            MinimizeonStartupCheckbox.Text = "Minimalizuj po uruchomieniu";
            CheckUpdatesCheckbox.Text = "Szukaj aktualizacji";
            InstallUpdatesCheckbox.Text = "Instaluj aktualizacje";
            AutoDecisionCheckbox.Text = "Automatyczna decyzja";
            NotifyUnsafeCheckbox.Text = "Szkodliwe pliki";
            NotifySuspiciousCheckbox.Text = "Podejrzane pliki";
            NotifySafeCheckbox.Text = "Bezpieczne objekty";
            // menuitems
            Open.Text = "Otwórz...";
            // These are the tray or main menu items. Open, Updates and Exit each get one caption.
            Updates.Text = "Szukaj aktualizacji";
            Exit.Text = "Zamknij";
            // contextmenuAM
            AMAtWhitelist.Text = "Dodaj do białej listy";
            // These captions belong to the activity-monitor context menu. AMAOtAn is the entry
            // that sends an object for analysis.
            AMAtBlacklist.Text = "Dodaj do czarnej listy";
            AMAObject.Text = "Dodaj objekt";
            AMRObject.Text = "Usuń objekt";
            AMAnObject.Text = "Analizuj objekt";
            AMAOtAn.Text = "Dodaj objekt do analizy";

            // contextmenuwhitelist
            WhitelistAddObject.Text = "Dodaj objekt";
            // The whitelist context menu mirrors the blacklist one below, and its move entry
            // points to the opposite list.
            WhitelistRemoveObject.Text = "Usuń objekt";
            WhitelistMoveObject.Text = "Przenieś do czarnej listy";

            // contextmenublacklist
            BlacklistAddObject.Text = "Dodaj objekt";
            // The move entry here points to the whitelist, the reverse of the whitelist menu's
            // move entry.
            BlacklistRemoveObject.Text = "Usuń objekt";
            BlacklistMoveObject.Text = "Przenieś do białej listy";

            // contextmenuupdates
            menuItem1.Text = "Block object";
            // menuItem1 and menuItem2 keep English captions in this method, while menuItem3 and
            // menuItem4 are translated.
            menuItem2.Text = "Ignore object";
            menuItem3.Text = "Dodaj do czarnej listy";
            menuItem4.Text = "Dodaj do białej listy";

            // ListView

            columnHeader1.Text = "Plik";
            // Only header captions change, so existing rows in the list views stay as they are.
            // Columns 1, 7, 5 and 9 all name the file column of their lists.
            columnHeader2.Text = "Czas";
            columnHeader3.Text = "Klasyfikacja";
            columnHeader7.Text = "Plik";
            columnHeader5.Text = "Plik";
            columnHeader9.Text = "Plik";

            // checkboxes

            SilentModeCheckbox.Text = "Tryb cichy";
            // SilentModeCheckbox and the Silent_Mode menu item get the same caption, so the two
            // controls for silent mode read alike.
            Silent_Mode.Text = "Tryb cichy";
            CheckupStartupCheckbox.Text = "Codzienny skan";
            CheckupLowCheckbox.Text = "Normalny skan";
            CheckupMediumCheckbox.Text = "Zaawansowany skan";
            CheckupQuickModeCheckbox.Text = "Tryb szybki";
            ResetButton.Text = "Resetuj";
            Website.Text = "Strona internetowa";
            Uninstall.Text = "Odinstaluj";
            columnHeader10.Text = "Klasyfikacja";
            // The admin prompt names OK and Anuluj, the captions of the buttons the user sees in
            // that prompt.
            RequireAdmin.Text = "PrivaLio potrzebuje uprawnień administratora.\nKliknij przycisk OK, aby podnieść uprawnienia lub Anuluj, aby wyjść.";
            // These labels head the folder area and file-type settings for on-access analysis.
            // label24 and label23 caption the two add fields below them.
            label10.Text = "Obszar analizy w czasie dostępu";
            label22.Text = "Typy plików do analizy";
            label24.Text = "Dodaj folder:";
            label23.Text = "Dodaj typ:";
            // button1/button2 and button3/button4 are two add/remove pairs, one for each of the
            // two settings lists above.
            button1.Text = "Dodaj";
            button2.Text = "Usuń";
            button3.Text = "Dodaj";
            button4.Text = "Usuń";

            // Upload and lookup-service options; their tooltips below explain each one.
            UploadUnknownCheckbox.Text = "Wysyłaj nieznane pliki";
            LookupServicesCheckbox.Text = "Usługi skanowania";

            // contextmenuQL
            AMQObject.Text = "Kwarantanna";
            // These captions belong to the quarantine-list context menu. AML reuses the scan
            // caption of CheckupButton.
            AMDObject.Text = "Usuń objekt";
            AML.Text = "Skan";
            OFL.Text = "Otwórz lokalizację pliku";

            label15.Text = "Other";
            ResetButton.Text = "Resetuj";

            // Whitelist buttons offer only delete and quarantine, with no restore, unlike the
            // blacklist set below.
            WhitelistDeleteButton.Text = "Usuń";
            WhitelistQuarantineButton.Text = "Kwarantanna";

            WhitelistQuarantineObject.Text = "Kwarantanna";
            WhitelistDeleteObject.Text = "Usuń objekt";

            // Blacklist entries can be deleted, restored or quarantined, and the context menu
            // below repeats the same three actions.
            BlacklistDeleteButton.Text = "Usuń";
            BlacklistRestoreButton.Text = "Przywróć";
            BlacklistQuarantineButton.Text = "Kwarantanna";

            BlacklistQuarantineObject.Text = "Kwarantanna objekt";
            BlacklistRestoreObject.Text = "Przywróć objekt";
            BlacklistDeleteObject.Text = "Usuń objekt";

            // Add/remove captions for the uploads list use the same words as the other lists.
            Uploads_Add_Button.Text = "Dodaj";
            Uploads_Remove_Button.Text = "Usuń";

            // string

            collect = "Zbieranie informacji o systemie... Proszę czekać";
            // From here on, the method fills string fields of Main with message text rather than
            // setting control captions. adminrights, winstartup and startcheckup keep English text
            // in this method.
            adminrights = "PrivaLio needs admin rights";
            adminrightscheckup = "PrivaLio potrzebuje uprawnień administratora, aby rozpocząć skanowanie";
            winstartup = "PrivaLio is added to Windows Startup";
            installupdates = "PrivaLio potrzebuje uprawnień administratora, aby zainstalować";
            statusnewupdate = "Status: Nowa aktualiacja jest dostępna";
            startcheckup = "PrivaLio will start in Checkup mode";
            messagenewupdate = "Nowa aktualiacja jest dostępna";
            messageuptodate = "PrivaLio jest aktualny";
            messageresetsetting = "Kliknij 'Apply' aby zatwierdzić reset ustawień";
            // messageerror ends with a space, so an error detail can be appended directly after
            // it.
            messageerror = "Error: ";
            downloadupdate = "Pobieranie aktualizacji programu...";
            // pause and continu are a pair of captions that alternate for a running task.
            pause = "Pause";
            continu = "Continue";
            // checkingfiles and checkupclassifying end in ": " so a name or count can follow.
            checkingfiles = "Sprawdzanie plików online: ";
            checkupclassifying = "Klasyfikacja: ";
            // checkupcompleted starts with a space and carries its own "(100%)", so it is meant to
            // be appended after existing progress text.
            checkupcompleted = " (100%) - Skan zakończony!";
            statuscheckupcompleted = "Status: Skan zakończono pomyślnie!";
            // messageversion and messagedevelopedby are prefixes with trailing separators, meant
            // to be followed by a value.
            messageversion = "Wersja: ";
            messagedevelopedby = "Napisano przez: ";
            // These match the ProtectionStatus texts set at the top of the method, so text built
            // from these fields agrees with the status label.
            protectionenabled = "PrivaLio chroni twój komputer";
            protectiondisabled = "PrivaLio nie chroni twojego komputera";

            // button tips

            Info.ToolTipTitle = "Informacja";

            // SetToolTip replaces any tooltip already registered for a control, so calling the
            // other language method swaps these tips instead of adding a second set.
            Info.SetToolTip(this.EnableProtectionCheckbox, "Analiza w czasie rzeczywistym");
            Info.SetToolTip(this.StartonStartupCheckbox, "Uruchamiaj automatycznie (autostart)");
            Info.SetToolTip(this.MinimizeonStartupCheckbox, "Minimalizuj po uruchomieniu");
            Info.SetToolTip(this.CheckUpdatesCheckbox, "Sprawdzaj aktualizacje po uruchomieniu");
            Info.SetToolTip(this.InstallUpdatesCheckbox, "Aktualizacje automatyczne");
            Info.SetToolTip(this.AutoDecisionCheckbox, "Pliki zostaną dodane do odpowiednich grup bez akcji użytkownika");
            Info.SetToolTip(this.SilentModeCheckbox, "Brak powiadomień o analizowanych plikach");
            Info.SetToolTip(this.CheckupStartupCheckbox, "Komputer będzie codziennie automatycznie skanowany");
            Info.SetToolTip(this.CheckupLowCheckbox, "Sprawdzanie zostanie przeprowadzone z domyślną wrażliwością ");
            Info.SetToolTip(this.CheckupMediumCheckbox, "Wrażliwość skanowania będzie wyższa (tylko dla zaawansowanych użytkowników)");
            Info.SetToolTip(this.CheckupQuickModeCheckbox, "Skan będzie szybszy (krytyczne objekty)");
            Info.SetToolTip(this.NotifyUnsafeCheckbox, "Pokazuj informacje o wykryciu szkodliwego pliku");
            Info.SetToolTip(this.NotifySuspiciousCheckbox, "Pokazuj informacje o wykryciu podejrzanego pliku");
            Info.SetToolTip(this.NotifySafeCheckbox, "Pokazuj informacje o wykryciu bezpiecznego pliku");
            Info.SetToolTip(this.UploadUnknownCheckbox, "Automatyczne przesyłanie nieznanych plików do VirusTotal w celu dalsze analizy");
            // PPM in this tip stands for the right mouse button, which opens the lookup-services
            // menu in the activity monitor.
            Info.SetToolTip(this.LookupServicesCheckbox, "Pokaż usługi skanowania w Monitorze aktywności, po kliknięciu PPM.");
        }

        // Croatian Language

        private void CroatianLanguage() {
            // Same protection test as in PolishLanguage: an exact "Protection Status: Yes" item in
            // SettingsBox chooses the protected captions and image.
            if (SettingsBox.Items.Contains("Protection Status: Yes") == true) {
                ProtectionStatus.ForeColor = Color.LightSeaGreen;
                ProtectionStatus.Text = "PrivaLio štiti Vaše računalo";
                ProtectButton.Text = "Ne Štiti";
                Protect.Text = "Ne Štiti";
                pictureBox5.Image = PrivaLio.Properties.Resources.Protected;
            } else {
                // Every other SettingsBox state shows red status text and offers to turn
                // protection on.
                ProtectionStatus.ForeColor = Color.Red;
                ProtectionStatus.Text = "PrivaLio ne štiti Vaše računalo";
                ProtectButton.Text = "Štiti";
                Protect.Text = "Štiti";
                pictureBox5.Image = PrivaLio.Properties.Resources.Unprotected;
            }
            // The "\n" breaks the description onto a second line in the label.
            label3.Text = "PrivaLio koristi klasifikacijski sustav u Oblaku za detekciju, zaustavljanje i\nuklanjanje zloćudnih programa iz Vašeg računala";
            // The uploads counter text is reset to zero here as well.
            linkLabel1.Text = "Uploads: 0";
            // Shows "Spojen" whenever any network interface is available, with no check of the
            // cloud service itself.
            bool status = NetworkInterface.GetIsNetworkAvailable();
            if (status == true) {
                label4.Text = "Oblak: Spojen";
                label4.ForeColor = Color.Black;
            } else {
                label4.Text = "Oblak: Odspojen";
                label4.ForeColor = Color.Red;
            }
            // Same as the Polish version: the decrypted file gates its own read.
            if (File.Exists(Last_Checkup_Decrypted) == true) {
                // As in the Polish method, label5 first holds the raw file contents so it can be
                // tested for emptiness.
                label5.Text = File.ReadAllText(Last_Checkup_Decrypted);
                if (label5.Text == "") {
                    label5.Text = "Zadnja Provjera napravljena: Nikad";
                } else {
                    // The else branch rereads the file. For file text "09:15" the label becomes
                    // "Zadnja Provjera napravljena: 09:15".
                    label5.Text = "Zadnja Provjera napravljena: " + File.ReadAllText(Last_Checkup_Decrypted);
                }
            } else {
                // Missing and empty files both display "Nikad".
                label5.Text = "Zadnja Provjera napravljena: Nikad";
            }
            MainButton.Text = "Početak";
            SettingsButton.Text = "Postavke";
            WhitelistButton.Text = "Bijela lista";
            BlacklistButton.Text = "Crna lista";
            BlacklistAddButton.Text = "Dodaj";
            BlacklistRemoveButton.Text = "Ukloni";
            // ApplyButton's caption "Primijeni" is the word that messageresetsetting below tells
            // the user to click.
            ApplyButton.Text = "Primijeni";
            CheckupButton.Text = "Provjera";
            WhitelistAddButton.Text = "Dodaj";
            WhitelistRemoveButton.Text = "Ukloni";
            label1.Text = "Općenito";
            label2.Text = "Provjera";
            label7.Text = "Obavijesti";
            label9.Text = "Jezik";
            // checkboxes
            EnableProtectionCheckbox.Text = "Uključi zaštitu";
            // As in Polish, captions only; no checkbox's Checked value is touched.
            StartonStartupCheckbox.Text = "Pokreni s Windowsima";
            MinimizeonStartupCheckbox.Text = "Minimiziraj kod pokretanja";
            CheckUpdatesCheckbox.Text = "Provjeri Nadogradnje";
            InstallUpdatesCheckbox.Text = "Instaliraj Nadogradnje";
            AutoDecisionCheckbox.Text = "Auto Odluka";
            NotifyUnsafeCheckbox.Text = "Nesigurni objekti";
            NotifySuspiciousCheckbox.Text = "Sumnjivi objekti";
            NotifySafeCheckbox.Text = "Sigurni objekti";
            // menuitems
            Open.Text = "Otvori...";
            Updates.Text = "Provjeri Nadogradnje";
            Exit.Text = "Izlaz";
            // contextmenuAM
            AMAtWhitelist.Text = "Dodaj u Bijelu Listu";
            AMAtBlacklist.Text = "Dodaj u Crnu Listu";
            AMAObject.Text = "Dodaj objekt";
            AMRObject.Text = "Ukloni objekt";
            AMAnObject.Text = "Analiziraj objekt";
            AMAOtAn.Text = "Dodaj objekt za analizu";

            // contextmenuwhitelist
            WhitelistAddObject.Text = "Dodaj objekt";
            WhitelistRemoveObject.Text = "Ukloni objekt";
            WhitelistMoveObject.Text = "Premjesti u Crnu Listu";

            // contextmenublacklist
            BlacklistAddObject.Text = "Dodaj objekt";
            BlacklistRemoveObject.Text = "Ukloni objekt";
            BlacklistMoveObject.Text = "Premjesti u Bijelu Listu";

            // contextmenuupdates
            menuItem1.Text = "Block object";
            menuItem2.Text = "Ignore object";
            menuItem3.Text = "Dodaj u Crnu Listu";
            menuItem4.Text = "Dodaj u Bijelu Listu";

            // ListView

            columnHeader1.Text = "Objekt";
            columnHeader2.Text = "Vrijeme";
            columnHeader3.Text = "Klasifikacija";
            columnHeader7.Text = "Objekt";
            columnHeader5.Text = "Objekt";
            columnHeader9.Text = "Objekt";

            // checkboxes

            SilentModeCheckbox.Text = "Tihi Mod";
            // The checkbox and the Silent_Mode menu item share one caption.
            Silent_Mode.Text = "Tihi Mod";
            CheckupStartupCheckbox.Text = "Dnevna Provjera";
            CheckupLowCheckbox.Text = "Normalna Provjera";
            CheckupMediumCheckbox.Text = "Napredna Provjera";
            CheckupQuickModeCheckbox.Text = "Brzi Mod";
            ResetButton.Text = "Resetiraj";
            Website.Text = "Web stranica";
            Uninstall.Text = "Deinstaliraj";
            columnHeader10.Text = "Klasifikacija";
            // The prompt names the 'OK' and 'Odustani' buttons, to match the buttons of the prompt
            // it captions.
            RequireAdmin.Text = "PrivaLio zahtijeva admin privilegije.\nKliknite 'OK' za prihvat ili 'Odustani' za izlaz";
            label10.Text = "Područje analize Kod Pristupa";
            label22.Text = "Vrste datoteka za analizu";
            label24.Text = "Dodaj Mapu:";
            label23.Text = "Dodaj vrstu:";
            // The two add/remove button pairs get identical captions, so each pair is told apart
            // only by the list it sits beside.
            button1.Text = "Dodaj";
            button2.Text = "Ukloni";
            button3.Text = "Dodaj";
            button4.Text = "Ukloni";

            UploadUnknownCheckbox.Text = "Pošalji nepoznato";
            LookupServicesCheckbox.Text = "Usluge Pretrage";

            // contextmenuQL
            AMQObject.Text = "Izoliraj objekt";
            AMDObject.Text = "Obriši objekt";
            AML.Text = "Provjera";
            OFL.Text = "Otvori odredište datoteke";

            label15.Text = "Ostalo";
            ResetButton.Text = "Resetiraj";

            WhitelistDeleteButton.Text = "Obriši";
            WhitelistQuarantineButton.Text = "Izoliraj";

            // On the whitelist, the quarantine context entry has no "objekt" suffix, while the
            // delete entry does.
            WhitelistQuarantineObject.Text = "Izoliraj";
            WhitelistDeleteObject.Text = "Obriši objekt";

            BlacklistDeleteButton.Text = "Obriši";
            BlacklistRestoreButton.Text = "Obnovi";
            BlacklistQuarantineButton.Text = "Izoliraj";

            // These blacklist context entries match the three blacklist buttons above.
            BlacklistQuarantineObject.Text = "Izoliraj objekt";
            BlacklistRestoreObject.Text = "Obnovi objekt";
            BlacklistDeleteObject.Text = "Obriši objekt";

            Uploads_Add_Button.Text = "Dodaj";
            Uploads_Remove_Button.Text = "Ukloni";

            // string

            collect = "Prikupljanje informacija o sustavu... Molim pričekajte";
            // adminrights stays in English in this method as well; the other message fields are
            // Croatian.
            adminrights = "PrivaLio needs admin rights";
            adminrightscheckup = "PrivaLio treba admin prava za pokretanje Provjere";
            winstartup = "PrivaLio je dodan u Windows Startup";
            installupdates = "PrivaLio instalira nadogradnje i treba admin prava";
            statusnewupdate = "Status: Nova Nadogradnja je dostupna";
            startcheckup = "PrivaLio će se pokrenuti u modu Provjera";
            messagenewupdate = "Nova Nadogradnja je dostupna";
            messageuptodate = "PrivaLio je ažuran";
            messageresetsetting = "Kliknite 'Primijeni' za potvrdu reseta Postavki";
            // "Greška: " ends with a space so error text can follow directly.
            messageerror = "Greška: ";
            downloadupdate = "Preuzimanje Nadogradnje...";
            pause = "Pauziraj";
            continu = "Nastavi";
            checkingfiles = "Online Provjera datoteka: ";
            checkupclassifying = "Klasificiranje: ";
            // Leading space and "(100%)" let this be appended to the running progress text.
            checkupcompleted = " (100%) - Provjera završena";
            statuscheckupcompleted = "Status: Provjera uspješno završena";
            messageversion = "Inačica: ";
            messagedevelopedby = "Izradio ";
            // Same wording as the ProtectionStatus texts set at the start of this method.
            protectionenabled = "PrivaLio štiti Vaše računalo";
            protectiondisabled = "PrivaLio ne štiti Vaše računalo";

            // button tips

            Info.ToolTipTitle = "Informacija";

            // These calls replace the Polish tips when this method runs after PolishLanguage,
            // because SetToolTip keeps one tip per control.
            Info.SetToolTip(this.EnableProtectionCheckbox, "Nadgledanje i analiza u stvarnom vremenu");
            Info.SetToolTip(this.StartonStartupCheckbox, "Pokreni automatski s Windowsima");
            Info.SetToolTip(this.MinimizeonStartupCheckbox, "Pokreni minimizirano na početku (tray)");
            Info.SetToolTip(this.CheckUpdatesCheckbox, "Nadogradnje će se automatski provjeriti prilikom pokretanja");
            Info.SetToolTip(this.InstallUpdatesCheckbox, "Dostupna Nadogradnja će automatski biti instalirana");
            Info.SetToolTip(this.AutoDecisionCheckbox, "Datoteke će automatski biti dodane u grupe bez odluke korisnika");
            Info.SetToolTip(this.SilentModeCheckbox, "Nema obavijesti o analiziranim datotekama");
            Info.SetToolTip(this.CheckupStartupCheckbox, "Provjera će biti izvršena automatski dnevno");
            Info.SetToolTip(this.CheckupLowCheckbox, "Provjera će biti izvršena sa zadanom osjetljivosti");
            Info.SetToolTip(this.CheckupMediumCheckbox, "Osjetljivost Provjere će biti viša (preporučeno za napredne korisnike)");
            Info.SetToolTip(this.CheckupQuickModeCheckbox, "Provjera će biti brža (kritična područja)");
            Info.SetToolTip(this.NotifyUnsafeCheckbox, "Pokaži obavijesti za nesigurne datoteke");
            Info.SetToolTip(this.NotifySuspiciousCheckbox, "Pokaži obavijesti za sumnjive datoteke");
            Info.SetToolTip(this.NotifySafeCheckbox, "Pokaži obavijesti za sigurne datoteke");
            Info.SetToolTip(this.UploadUnknownCheckbox, "Automatski pošalji datoteke s nepoznatim rezultatom na VirusTotal za daljnju analizu");
            // This tip describes the right-click lookup-services menu in the Activity Monitor,
            // which the LookupServicesCheckbox option turns on.
            Info.SetToolTip(this.LookupServicesCheckbox, "Pokaži i koristi izbornik desnog klika za usluge pretrage u Monitoru Aktivnosti i ručnu");
        }
    }
}
