using System;
using System.IO;
using System.Windows.Forms;

namespace PrivaLio
{
    public partial class Main : Form
    {
        // Messages of the language last applied (see EnglishLanguage and the other language methods).
        private string collect, adminrights, adminrightscheckup, winstartup, installupdates, statusnewupdate, startcheckup,
            messagenewupdate, messageuptodate, messageresetsetting, messageerror, downloadupdate, pause, continu,
            checkingfiles, checkupclassifying, checkupcompleted, statuscheckupcompleted, messageversion,
            messagedevelopedby, protectionenabled, protectiondisabled;

        // The analysis of the object in listBox1: the cloud answers, the threat score and the texts of the alert.
        private string VirusTotal = "", CAMAS = "", VirusTotalReport, CAMASReport, OverallResult;
        private int i;
        private string TextOnForm2, TextOnForm3, TextOnForm5, TextOnForm6;

        // Data files: the encrypted copies at rest and the plain working copies beside them.
        private string AppData, application, StartUpFolderPath,
            Settings_Encrypted, Settings_Decrypted, Whitelist_Encrypted, Whitelist_Decrypted,
            Blacklist_Encrypted, Blacklist_Decrypted, Activity_Monitor_Encrypted, Activity_Monitor_Decrypted,
            Unknown_Encrypted, Unknown_Decrypted, Upload_Encrypted, Upload_Decrypted,
            Last_Checkup_Encrypted, Last_Checkup_Decrypted, Extensions_Decrypted, Areas_Decrypted, Perform_Checkup;

        private string LoadSettings, uploadstatus = "Uploaded", filetosubmit, valkyriesha1, nictatechmd5;

        // Cloud services.
        private string APIKey, url, scan, results;

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        private void Settings()
        {
        }

        private void EncryptFile(string inputFile, string outputFile, string key)
        {
        }

        private void DecryptFile(string inputFile, string outputFile, string key)
        {
        }

        private void gethash()
        {
        }

        private void FinalResult_Tick(object sender, EventArgs e)
        {
        }

        private void FlushMemory()
        {
        }

        private void ProtectButton_Click(object sender, EventArgs e)
        {
        }

        private void SettingsButton_Click(object sender, EventArgs e)
        {
        }

        private void ApplyButton_Click(object sender, EventArgs e)
        {
        }

        private void Open_Click(object sender, EventArgs e)
        {
        }

        private void SysTrayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void Exit_Click(object sender, EventArgs e)
        {
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void ActivityMonitor_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void AMAtWhitelist_Click(object sender, EventArgs e)
        {
        }

        private void AMAtBlacklist_Click(object sender, EventArgs e)
        {
        }

        private void AMAObject_Click(object sender, EventArgs e)
        {
        }

        private void AMRObject_Click(object sender, EventArgs e)
        {
        }

        private void AMAnObject_Click(object sender, EventArgs e)
        {
        }

        private void AMAOtAn_Click(object sender, EventArgs e)
        {
        }

        private void WhitelistAddObject_Click(object sender, EventArgs e)
        {
        }

        private void WhitelistRemoveObject_Click(object sender, EventArgs e)
        {
        }
    }
}
