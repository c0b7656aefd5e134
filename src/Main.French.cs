/*
 * Puts French text on the main window's controls and into the form's message-string fields, though
 * some entries are given English text exactly as written. Three parts depend on state read at call
 * time. The protection banner, the protect captions and the picture follow whether SettingsBox
 * holds the protection-on entry. The cloud label follows whether a network interface is reported
 * available, and the last-checkup label is built from the file at Last_Checkup_Decrypted.
 * Everything else is a fixed assignment: captions, menu items, column headers, string fields that
 * other members read when they build messages, and tooltips.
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
        /// Takes nothing and returns nothing, and every result lands on the form, so calling it
        /// again overwrites the same properties. Because it sets control properties, it has to run
        /// on the thread that owns the form, after the controls exist.
        /// </summary>
        private void FrenchLanguage()
        {

            // Items.Contains compares entries with Equals, so only an entry spelled exactly like
            // this, with the same case and no extra spaces, selects the protected look. A missing
            // entry or any other wording falls to the unprotected branch.
            if (SettingsBox.Items.Contains("Protection Status: Yes"))
            {
                ProtectionStatus.ForeColor = Color.LightSeaGreen;
                ProtectionStatus.Text = "PrivaLio protège votre ordinateur";
                // In each branch both protect controls get the caption for the state opposite to
                // the one shown in the banner.
                ProtectButton.Text = "Un-Protect";
                Protect.Text = "Un-Protect";
                pictureBox5.Image = Properties.Resources.Protected;
            }
            else
            {
                ProtectionStatus.ForeColor = Color.Red;
                ProtectionStatus.Text = "PrivaLio ne protège pas votre ordinateur";
                ProtectButton.Text = "Protect";
                Protect.Text = "Protect";
                pictureBox5.Image = Properties.Resources.Unprotected;
            }

            label3.Text = "PrivaLio uses a cloud-based classification system to detect, stop and remove malicious\nprograms from your computer";
            linkLabel1.Text = "Uploads: 0";

            // cloud
            bool network = NetworkInterface.GetIsNetworkAvailable();
            // GetIsNetworkAvailable only reports that some interface is up and sends nothing, so
            // "connected" here means a local link exists, not that any remote service answered.
            // The label is set once per call and does not follow later network changes.
            if (network == true)
            {
                label4.Text = "Nuage: Connecté";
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
                // The label is filled first so the empty check can test the file's contents.
                label5.Text = File.ReadAllText(Last_Checkup_Decrypted);
                // An empty file gives the same "never" text as a missing file. A file holding only
                // spaces or a line break is not empty, so that content is shown after the prefix.
                // An exception thrown by ReadAllText on an existing but unreadable file is not
                // caught here.
                if (label5.Text == "")
                {
                    label5.Text = "Dernière vérification effectuée: Jamais";
                }
                else
                {
                    // The file's text is appended as it stands, with no parsing. For example, a
                    // file holding "abc" shows "Dernière vérification effectuée: abc".
                    label5.Text = "Dernière vérification effectuée: " + File.ReadAllText(Last_Checkup_Decrypted);
                }
            }
            else
            {
                label5.Text = "Dernière vérification effectuée: Jamais";
            }
            // From here on the assignments are unconditional, so these captions come out the same
            // on every call.
            MainButton.Text = "Main";
            SettingsButton.Text = "Paramètres";
            WhitelistButton.Text = "Whitelist";
            BlacklistButton.Text = "Blacklist";
            BlacklistAddButton.Text = "Ajouter";
            BlacklistRemoveButton.Text = "Supprimer";
            ApplyButton.Text = "Appliquer";
            CheckupButton.Text = "Vérification";
            WhitelistAddButton.Text = "Ajouter";
            WhitelistRemoveButton.Text = "Supprimer";

            label1.Text = "Général";
            label2.Text = "Vérification";
            label7.Text = "Notifications";
            label9.Text = "Language";
            EnableProtectionCheckbox.Text = "Activer la protection";
            StartonStartupCheckbox.Text = "Démarrer avec Windows";
            MinimizeonStartupCheckbox.Text = "Minimiser au démarrage";
            CheckUpdatesCheckbox.Text = "Vérifier les mises à jour";
            InstallUpdatesCheckbox.Text = "Installer les mises à jour";
            AutoDecisionCheckbox.Text = "Décision automatique";
            NotifyUnsafeCheckbox.Text = "Objets dangereux";
            NotifySuspiciousCheckbox.Text = "Objets suspects";
            NotifySafeCheckbox.Text = "Objets sûrs";
            Open.Text = "Ouvrir...";
            Updates.Text = "Vérifier pour les mises à jour";
            Exit.Text = "Quitter";
            AMAtWhitelist.Text = "Ajouter à la liste blanche";
            AMAtBlacklist.Text = "Ajouter à la liste noire";
            AMAObject.Text = "Ajouter objet";
            AMRObject.Text = "Supprimer objet";
            AMAnObject.Text = "Analyser objet";
            AMAOtAn.Text = "Ajouter objet pour analyser";
            WhitelistAddObject.Text = "Ajouter objet";
            WhitelistRemoveObject.Text = "Supprimer objet";
            WhitelistMoveObject.Text = "Move to Blacklist";
            BlacklistAddObject.Text = "Ajouter objet";
            BlacklistRemoveObject.Text = "Supprimer objet";
            BlacklistMoveObject.Text = "Move to Whitelist";
            menuItem1.Text = "Blocquer objet";
            menuItem2.Text = "Ignore object";
            menuItem3.Text = "Ajouter à la liste noire";
            menuItem4.Text = "Ajouter à la liste blanche";
            // Several headers get the same word. Both columnHeader3 and columnHeader10 receive the
            // classification caption.
            columnHeader1.Text = "Objet";
            columnHeader2.Text = "Temps";
            columnHeader3.Text = "Classification";
            columnHeader7.Text = "Objet";
            columnHeader5.Text = "Objet";
            columnHeader9.Text = "Objet";
            SilentModeCheckbox.Text = "Mode silencieux";
            Silent_Mode.Text = "Mode silencieux";
            CheckupStartupCheckbox.Text = "Vérification quotidienne";
            CheckupLowCheckbox.Text = "Vérification  normale";
            CheckupMediumCheckbox.Text = "Vérification avancée";
            CheckupQuickModeCheckbox.Text = "Mode rapide";
            ResetButton.Text = "Réinitialiser";
            Website.Text = "Site Web";
            Uninstall.Text = "Désinstaller";
            columnHeader10.Text = "Classification";
            // The \n splits the prompt into two lines wherever RequireAdmin displays it.
            RequireAdmin.Text = "Crystal Sécurity nécessite des privilèges administrateur.\nCliquer sur Ok pour élever ou annuler pour quitter";
            label10.Text = "Accés sur la zone à analyser";
            label22.Text = "Types de fichiers à analyser";
            label24.Text = "Ajouter répertoire:";
            label23.Text = "Ajouter type:";
            button1.Text = "Ajouter";
            button2.Text = "Supprimer";
            button3.Text = "Ajouter";
            button4.Text = "Supprimer";
            UploadUnknownCheckbox.Text = "Upload unknown";
            LookupServicesCheckbox.Text = "Lookup services";
            AMQObject.Text = "Quarantine object";
            AMDObject.Text = "Delete object";
            AML.Text = "Lookup";
            OFL.Text = "Open File Location";
            label15.Text = "Other";
            // ResetButton already got a caption above. This later assignment replaces it, so
            // "Reset" is what remains after the method returns.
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
            Uploads_Add_Button.Text = "Ajouter";
            Uploads_Remove_Button.Text = "Supprimer";


            // variables

            collect = "Collecte des informations sur le système... Sil vous plaît patientez";
            // These fields are only assigned here, not displayed. Other members read them when
            // building messages, so a message built before this call keeps the earlier language.
            adminrights = "PrivaLio needs admin rights";
            adminrightscheckup = "PrivaLio a besoin des droits administrateur pour commencer la vérification";
            winstartup = "PrivaLio est ajouté au démarrage de Windows";
            installupdates = "PrivaLio installe les mises à jour et a besoin des droits d'administrateur";
            statusnewupdate = "Statut: Nouvelle mise à jour disponible";
            startcheckup = "PrivaLio will start in Checkup mode";
            messagenewupdate = "Nouvelle mise à jour disponible";
            messageuptodate = "PrivaLio est à jour";
            messageresetsetting = "Cliquer sur 'Appliquer' pour confirmer les paramètres de réinitialisation";
            messageerror = "Erreur: ";
            downloadupdate = "Télécharger mise à jour...";
            pause = "Pause";
            continu = "Continuer";
            // checkingfiles and checkupclassifying end in ": " so a value can follow directly.
            // checkupcompleted starts with a space so it can be appended to text already present.
            checkingfiles = "Vérification des fichiers en ligne: ";
            checkupclassifying = "Classification: ";
            checkupcompleted = " (100%) - Vérification compléte";
            statuscheckupcompleted = "Statut: Vérification compléte avec succés";
            messageversion = "Version: ";
            messagedevelopedby = "Développé par ";
            // These hold the same sentences as the banner branches at the top, so keep the two
            // places in step when either changes.
            protectionenabled = "PrivaLio protège votre ordinateur";
            protectiondisabled = "PrivaLio ne protège pas votre ordinateur";

            // buble info

            Info.ToolTipTitle = "Information";
            // SetToolTip keeps one text per control and replaces any text set earlier, so
            // re-running this method or another language's version swaps the tips rather than
            // stacking them. The title set just above applies to every tip this ToolTip shows.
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
            // The \n breaks the tip into two lines at that point.
            Info.SetToolTip(UploadUnknownCheckbox, "Automatically upload files with Unknown\nresult to VirusTotal for further analysis");
            Info.SetToolTip(LookupServicesCheckbox, "Show & use lookup services in Activity Monitor\nright-click menu for manual analysis");
        }
    }
}
