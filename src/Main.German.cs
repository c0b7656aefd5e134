/*
 * Puts German text on the main window's controls and into the form's message-string fields, with a
 * few entries given English text as written. The protection banner, both protect captions and the
 * status picture depend on whether SettingsBox contains the protection-on entry. The cloud label
 * depends on the reported network availability, and the last-checkup label on the contents of the
 * file at Last_Checkup_Decrypted. The rest is a run of fixed assignments for captions, menu items,
 * column headers, message fields read elsewhere in the form, and tooltips. Because it touches
 * control properties, it must run on the form's UI thread once its controls are built.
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
using System.Diagnostics;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;

namespace PrivaLio
{
    public partial class Main : Form
    {
        /// <summary>
        /// No parameters and no return value; each call rewrites the same properties, with the
        /// state-dependent texts taken from conditions at the moment of the call.
        /// </summary>
        private void GermanLanguage()
        {

            // The match is an exact, case-sensitive Equals comparison on list entries. Any entry
            // that differs in wording, case or spacing, or no entry at all, leads to the
            // unprotected branch.
            if (SettingsBox.Items.Contains("Protection Status: Yes"))
            {
                ProtectionStatus.ForeColor = Color.LightSeaGreen;
                ProtectionStatus.Text = "PrivaLio schützt Ihren Computer";
                // The captions given to ProtectButton and Protect in each branch name the state
                // opposite to the banner's.
                ProtectButton.Text = "Ungeschützt";
                Protect.Text = "Ungeschützt";
                pictureBox5.Image = Properties.Resources.Protected;
            }
            else
            {
                ProtectionStatus.ForeColor = Color.Red;
                ProtectionStatus.Text = "PrivaLio ist deaktivert";
                ProtectButton.Text = "Geschützt";
                Protect.Text = "Geschützt";
                pictureBox5.Image = Properties.Resources.Unprotected;
            }

            label3.Text = "PrivaLio ist ein Cloud-basiertes Klassifikationssystem zum erkennen, stoppen und\nzum Entfernen von bösartigen Programmen von ihrem Computer";
            linkLabel1.Text = "Uploads: 0";

            // cloud
            bool network = NetworkInterface.GetIsNetworkAvailable();
            // A true result means only that some interface is up; nothing is contacted, so the
            // "connected" caption does not prove a remote service is reachable. The label is not
            // refreshed until this method or other code sets it again.
            if (network == true)
            {
                label4.Text = "Cloud: Verbunden";
                label4.ForeColor = Color.Black;
            }
            else
            {
                label4.Text = "Cloud: Getrennt";
                label4.ForeColor = Color.Red;
            }

            // performed:
            if (File.Exists(Last_Checkup_Decrypted))
            {
                // The label is filled first so its contents can be tested for empty.
                label5.Text = File.ReadAllText(Last_Checkup_Decrypted);
                // Only a file with zero characters counts as never run; whitespace content is
                // treated as a real value and shown after the prefix. If the file exists but
                // cannot be read, ReadAllText throws and nothing here catches it.
                if (label5.Text == "")
                {
                    label5.Text = "Letzte Untersuchung durchgeführt: Niemals";
                }
                else
                {
                    // The stored text is shown verbatim after the prefix. A file holding "abc"
                    // gives "Letzte Untersuchung durchgeführt: abc".
                    label5.Text = "Letzte Untersuchung durchgeführt: " + File.ReadAllText(Last_Checkup_Decrypted);
                }
            }
            else
            {
                label5.Text = "Letzte Untersuchung durchgeführt: Niemals";
            }
            // Every assignment below is fixed and does not depend on any state.
            MainButton.Text = "Main";
            SettingsButton.Text = "Einstellungen";
            WhitelistButton.Text = "Whitelist";
            BlacklistButton.Text = "Blacklist";
            BlacklistAddButton.Text = "Hinzufügen";
            BlacklistRemoveButton.Text = "Entfernen";
            ApplyButton.Text = "Anwenden";
            CheckupButton.Text = "Prüfung";
            WhitelistAddButton.Text = "Hinzufügen";
            WhitelistRemoveButton.Text = "Entfernen";

            label1.Text = "Allgemein";
            label2.Text = "Scan";
            label7.Text = "Meldungen";
            label9.Text = "Sprache";
            EnableProtectionCheckbox.Text = "Aktiviere Schutz";
            StartonStartupCheckbox.Text = "Starte mit Windows";
            MinimizeonStartupCheckbox.Text = "Minimiere nach Start";
            CheckUpdatesCheckbox.Text = "Prüfe auf Updates";
            InstallUpdatesCheckbox.Text = "Installiere Updates";
            AutoDecisionCheckbox.Text = "Automatische Entscheidung";
            NotifyUnsafeCheckbox.Text = "Bedrohungen";
            NotifySuspiciousCheckbox.Text = "Verdächtige Objekte";
            NotifySafeCheckbox.Text = "Sichere Objekte";
            Open.Text = "Öffnen...";
            Updates.Text = "Prüfe auf Updates";
            Exit.Text = "Beenden";
            AMAtWhitelist.Text = "Füge zur Whitelist hinzu";
            AMAtBlacklist.Text = "Füge zur Blacklist hinzu";
            AMAObject.Text = "Objekt hinzufügen";
            AMRObject.Text = "Objekt entfernen";
            AMAnObject.Text = "Objekt analysieren";
            AMAOtAn.Text = "Objekt zur Analyse hinzufügen";
            WhitelistAddObject.Text = "Objekt hinzufügen";
            WhitelistRemoveObject.Text = "Objekt entfernen";
            WhitelistMoveObject.Text = "Zur Blacklist verschieben";
            BlacklistAddObject.Text = "Objekt hinzufügen";
            BlacklistRemoveObject.Text = "Objekt entfernen";
            BlacklistMoveObject.Text = "Zur Whitelist verschieben";
            menuItem1.Text = "Blocke Objekt";
            menuItem2.Text = "Ignore object";
            menuItem3.Text = "Füge zur Blacklist hinzu";
            menuItem4.Text = "Füge zur Whitelist hinzu";
            // The German object headers carry a trailing space, so their text is "Objekt " rather
            // than "Objekt".
            columnHeader1.Text = "Objekt ";
            columnHeader2.Text = "Zeit";
            columnHeader3.Text = "Art des Schädlings";
            columnHeader7.Text = "Objekt ";
            columnHeader5.Text = "Objekt ";
            columnHeader9.Text = "Objekt ";
            SilentModeCheckbox.Text = "Leiser Modus";
            Silent_Mode.Text = "Leiser Modus";
            CheckupStartupCheckbox.Text = "Täglicher Scan";
            CheckupLowCheckbox.Text = "Normaler Scan";
            CheckupMediumCheckbox.Text = "Erweiterter Scan";
            CheckupQuickModeCheckbox.Text = "Schneller Modus";
            // ResetButton gets "Reset" here and is assigned again further down. The later
            // "Zurücksetzen" is the caption left on the button.
            ResetButton.Text = "Reset";
            Website.Text = "Website";
            Uninstall.Text = "Deinstallieren";
            columnHeader10.Text = "Art des Schädlings";
            // The \n puts the prompt on two lines wherever RequireAdmin displays it.
            RequireAdmin.Text = "PrivaLio benötigt administrative Rechte.\nKlicke OK um die Rechte anzuheben oder Abbrechen zum beenden";
            label10.Text = "Zugriffsscan Bereich";
            label22.Text = "Zu analysierende Dateitypen";
            label24.Text = "Verzeichnis:";
            label23.Text = "Erweiterung:";
            button1.Text = "Hinzufügen";
            button2.Text = "Entfernen";
            button3.Text = "Hinzufügen";
            button4.Text = "Entfernen";
            UploadUnknownCheckbox.Text = "Laden unbekannt";
            LookupServicesCheckbox.Text = "Die Suchdienste";
            AMQObject.Text = "Objekt quarantäne";
            AMDObject.Text = "Objekt löschen";
            AML.Text = "Lookup";
            OFL.Text = "Offene Dateispeicherort";
            label15.Text = "Andere";
            ResetButton.Text = "Zurücksetzen";
            WhitelistDeleteButton.Text = "Löschen";
            WhitelistQuarantineButton.Text = "Quarantäne";
            WhitelistQuarantineObject.Text = "Objekt quarantäne";
            WhitelistDeleteObject.Text = "Objekt löschen";
            BlacklistDeleteButton.Text = "Löschen";
            BlacklistRestoreButton.Text = "Wiederherstellen";
            BlacklistQuarantineButton.Text = "Quarantäne";
            BlacklistQuarantineObject.Text = "Objekt quarantäne";
            BlacklistRestoreObject.Text = "Objekt wiederherstellen";
            BlacklistDeleteObject.Text = "Objekt löschen";
            Uploads_Add_Button.Text = "Hinzufügen";
            Uploads_Remove_Button.Text = "Entfernen";

            // variables

            collect = "Sammle Systeminformationen... Bitte warten";
            // These string fields are not shown by this method. Members that build messages read
            // them later, so a text composed before this call stays in the previous language.
            adminrights = "PrivaLio needs admin rights";
            adminrightscheckup = "PrivaLio benötigt administrative Rechte um den Scan zu starten";
            winstartup = "PrivaLio wurde zum Windows Autostart hinzugefügt";
            installupdates = "PrivaLio installiert gerade Updates und benötigt dafür administrative Rechte";
            statusnewupdate = "Status: Es stehen neue Aktualisierungen bereit";
            startcheckup = "PrivaLio will start in Checkup mode";
            messagenewupdate = "Es stehen neue Aktualisierungen bereit";
            messageuptodate = "PrivaLio ist aktuell";
            messageresetsetting = "Klicke 'Anwenden' um die Einstellungen zurück zu setzen";
            messageerror = "Fehler: ";
            downloadupdate = "Lade Update herunter...";
            pause = "Pause";
            continu = "Forsetzen";
            // The ": " endings let a value follow directly, and the leading space in
            // checkupcompleted lets it be appended to text already on screen.
            checkingfiles = "Prüfe Dateien online: ";
            checkupclassifying = "Art der Bedrohung: ";
            checkupcompleted = " (100%) - Untersuchung beendet";
            statuscheckupcompleted = "Status: Untersuchung erfolgreich beendet";
            messageversion = "Version: ";
            messagedevelopedby = "Entwickelt von "; 
            // Same sentences as the two banner branches at the top; when changing one, change the
            // other to match.
            protectionenabled = "PrivaLio schützt Ihren Computer";
            protectiondisabled = "PrivaLio ist deaktivert";

            // buble info

            Info.ToolTipTitle = "Information";
            // Each SetToolTip call keeps a single text per control and replaces what was set
            // before, so switching languages swaps the tips instead of adding new ones. The title
            // set just above covers every tip of this ToolTip.
            Info.SetToolTip(EnableProtectionCheckbox, "Echtzeit-Überwachung und Analyse");
            Info.SetToolTip(StartonStartupCheckbox, "Starten Sie automatisch beim Windows-Start");
            Info.SetToolTip(MinimizeonStartupCheckbox, "Start minimiert Programm beim Start (Tray)");
            Info.SetToolTip(CheckUpdatesCheckbox, "Updates werden automatisch während der Inbetriebnahme überprüft");
            Info.SetToolTip(InstallUpdatesCheckbox, "Verfügbare Updates werden automatisch installiert");
            Info.SetToolTip(AutoDecisionCheckbox, "Die Dateien werden in Gruppen automatisch und ohne Eingreifen des Benutzers hinzugefügt");
            Info.SetToolTip(SilentModeCheckbox, "Keine Benachrichtigungen über analysierten Dateien");
            Info.SetToolTip(CheckupStartupCheckbox, "Checkup wird täglich automatisch durchgeführt");
            Info.SetToolTip(CheckupLowCheckbox, "Checkup erfolgt mit Standard-Empfindlichkeit");
            Info.SetToolTip(CheckupMediumCheckbox, "Checkup Empfindlichkeit wird höher sein (nur für erfahrene Benutzer empfohlen)");
            Info.SetToolTip(CheckupQuickModeCheckbox, "Checkup werden schneller (kritische Bereiche)");
            Info.SetToolTip(NotifyUnsafeCheckbox, "Benachrichtigungen über unsichere Datei anzeigen");
            Info.SetToolTip(NotifySuspiciousCheckbox, "Benachrichtigungen über verdächtige Datei anzeigen");
            Info.SetToolTip(NotifySafeCheckbox, "Benachrichtigungen über sichere Datei anzeigen");
            // The \n inside the text wraps the tooltip onto a second line.
            Info.SetToolTip(UploadUnknownCheckbox, "Automatisches Uploaden von Dateien mit unbekannten\nErgebnis zu VirusTotal zur weiteren Analyse");
            Info.SetToolTip(LookupServicesCheckbox, "Anzeigen und Verwenden von Suchdienste in Activity\nMonitor Rechtsklick-Menü für die manuelle Analyse");
        }
    }
}
