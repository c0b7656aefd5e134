// Using

using System;
using System.Windows.Forms;

namespace PrivaLio
{
    public partial class Main: Form
    {
        // Testing Language System
        private void TurkishLanguage()
        {
            // The protection state is taken from whether SettingsBox holds the exact English entry
            // "Protection Status: Yes", not from any Turkish text, so the check keeps working
            // whichever language is active; any other item text, or an empty list, falls to the
            // unprotected branch.
            if (SettingsBox.Items.Contains("Protection Status: Yes"))
            {
                // Each branch sets the colour, the status text, both button captions and the
                // picture together, so the screen never shows a mix of the protected and
                // unprotected looks after this method runs.
                ProtectionStatus.ForeColor = System.Drawing.Color.LightSeaGreen;
                ProtectionStatus.Text = "PrivaLio, bilgisayarınızı zararlılara\nkarşı koruyor";
                ProtectButton.Text = "Korumayı kapat";
                // ProtectButton and Protect get the same caption, so the two controls always show
                // the same action for the current state.
                Protect.Text = "Korumayı kapat";
                pictureBox5.Image = PrivaLio.Properties.Resources.Protected;
            }

            else
            {
                // Red is set here and LightSeaGreen in the other branch; both are assigned every
                // time, because a colour left over from the earlier state would otherwise stay on
                // the label.
                ProtectionStatus.ForeColor = System.Drawing.Color.Red;
                ProtectionStatus.Text = "PrivaLio, bilgisayarınızı zararlılara\nkarşı korumuyor";
                ProtectButton.Text = "Korumayı aç";
                Protect.Text = "Korumayı aç";
                // The picture comes from the project resources, so the Protected and Unprotected
                // images must exist there under those names.
                pictureBox5.Image = PrivaLio.Properties.Resources.Unprotected;
            }

            // The literal \n splits the description into two lines on the label.
            label3.Text = "PrivaLio, bilgisayarınızdaki kötü amaçlı programları (zararlı yazılımları) algılayan \nve kaldıran bulut tabanı kullanan bir sistemdir";
            // The uploads link text is set to a fixed count of zero each time this method runs,
            // whatever value it held before.
            linkLabel1.Text = "Uploads: 0";

            // GetIsNetworkAvailable only reports whether some local network interface is up and is
            // not loopback or tunnel, so "connected" here does not prove that any remote service
            // can be reached.
            if (System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
            {
                label4.Text = "Bulut Sistem: Bağlı";
                // Black is set explicitly so that going from offline back to online also resets
                // the red colour set in the else branch.
                label4.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                label4.Text = "Bulut Sistem: Bağlı Değil";
                label4.ForeColor = System.Drawing.Color.Red;
            }

            // Last_Checkup_Decrypted is used as a file path; a missing file and an empty file both
            // end in the same "no scan yet" text.
            if (System.IO.File.Exists(Last_Checkup_Decrypted))
            {
                // The file is read into label5 first only to test for emptiness; the label is
                // overwritten in both inner branches, so this raw value is never what stays on
                // screen.
                label5.Text = System.IO.File.ReadAllText(Last_Checkup_Decrypted);

                // Only an exactly empty file counts as never scanned; a file holding only
                // whitespace goes to the else branch and shows the prefix followed by that
                // whitespace.
                if (label5.Text == "")
                {
                    label5.Text = "En son yapılan tarama: Henüz tarama yapılmadı";
                }

                else
                {
                    // The file is read again and its whole content is appended after the prefix,
                    // so a file holding text T gives "En son yapılan tarama: " followed by T.
                    label5.Text = "En son yapılan tarama: " + System.IO.File.ReadAllText(Last_Checkup_Decrypted);
                }
            }
            else
            {
                // With no file at all, the label shows the same never-scanned text as the
                // empty-file case above.
                label5.Text = "En son yapılan tarama: Henüz tarama yapılmadı";
            }

            // From here on the captions depend on nothing else, so their order does not matter;
            // every control set here is also set in HungarianLanguage, and a new control needs a
            // line in both methods.
            MainButton.Text = "Main";
            SettingsButton.Text = "Ayarlar";
            WhitelistButton.Text = "Beyazliste";
            BlacklistButton.Text = "Karaliste";
            BlacklistAddButton.Text = "Ekle";
            BlacklistRemoveButton.Text = "Sil";
            ApplyButton.Text = "Uygula";
            CheckupButton.Text = "Tarama";
            WhitelistAddButton.Text = "Ekle";
            WhitelistRemoveButton.Text = "Sil";
            label1.Text = "Genel";
            label2.Text = "Tarama";
            label7.Text = "Bildirimler";
            label9.Text = "Dil";
            // EnableProtectionCheckbox gets the same Turkish caption as the "turn on" state of
            // ProtectButton above, whatever the current protection state is.
            EnableProtectionCheckbox.Text = "Korumayı aç";
            StartonStartupCheckbox.Text = "Windows başlangıcında başlat";
            MinimizeonStartupCheckbox.Text = "Başlangıçta simge durumuna küçült";
            CheckUpdatesCheckbox.Text = "Güncellemeleri kontrol et";
            InstallUpdatesCheckbox.Text = "Güncellemeleri yükle";
            AutoDecisionCheckbox.Text = "Otomatik Karar Modu";
            NotifyUnsafeCheckbox.Text = "Güvenli olmayan Nesne";
            NotifySuspiciousCheckbox.Text = "Şüpheli Nesne";
            NotifySafeCheckbox.Text = "Güvenli Nesne";
            Open.Text = "Aç...";
            Updates.Text = "Güncelleme Kontrulü Yap";
            Exit.Text = "Çıkış";
            AMAtWhitelist.Text = "Beyaz Listeye ekle";
            AMAtBlacklist.Text = "Kara Listeye ekle";
            AMAObject.Text = "Nesne ekle";
            AMRObject.Text = "Nesneyi kaldır";
            AMAnObject.Text = "Nesneyi analiz et";
            AMAOtAn.Text = "Nesneyi analiz için ekle";
            WhitelistAddObject.Text = "Nesne ekle";
            WhitelistRemoveObject.Text = "Nesneyi kaldır";
            WhitelistMoveObject.Text = "Kara Listeye Gönder";
            BlacklistAddObject.Text = "Nesne ekle";
            BlacklistRemoveObject.Text = "Nesneyi kaldır";
            BlacklistMoveObject.Text = "Beyaz Listeye Gönder";
            // menuItem1 and menuItem2 are assigned fixed texts here that do not depend on the
            // protection state or any other setting.
            menuItem1.Text = "Block object";
            menuItem2.Text = "Ignore object";
            menuItem3.Text = "Kara Listeye ekle";
            menuItem4.Text = "Beyaz Listeye ekle";
            // columnHeader7, columnHeader5 and columnHeader9 all get the same caption as
            // columnHeader1.
            columnHeader1.Text = "Nesne";
            columnHeader2.Text = "Zaman";
            columnHeader3.Text = "Sınıflandırma";
            columnHeader7.Text = "Nesne";
            columnHeader5.Text = "Nesne";
            columnHeader9.Text = "Nesne";
            SilentModeCheckbox.Text = "Sessiz mod";
            Silent_Mode.Text = "Sessiz mod";
            CheckupStartupCheckbox.Text = "Günlük Tarama";
            CheckupLowCheckbox.Text = "Normal Tarama";
            CheckupMediumCheckbox.Text = "Gelişmiş Tarama";
            CheckupQuickModeCheckbox.Text = "Hızlı Mod";
            ResetButton.Text = "Sıfırla";
            Website.Text = "Websitesi";
            Uninstall.Text = "Kaldır";
            columnHeader10.Text = "Sınıflandırma";
            // RequireAdmin text names the 'Tamam' and 'İptal' choices inside the message, so this
            // wording has to match the buttons of whatever dialog shows it; \n puts the choices on
            // a second line.
            RequireAdmin.Text = "PrivaLio yönetici ayrıcalıkları gerekiyor.\nYükseltmek için 'Tamam' a tıklayın yada çıkmak için 'İptal' e tıklayın";
            // label10 and label24 go with the directory list and label22 and label23 with the
            // file-type list; button1 to button4 get add and remove captions as two pairs.
            label10.Text = "Erişimde analiz edilecek dizin";
            label22.Text = "Analiz edilecek dosya türleri";
            label24.Text = "Dizine Ekle:";
            label23.Text = "Analiz edilecek uzantıyı yaz:";
            button1.Text = "Ekle";
            button2.Text = "Sil";
            button3.Text = "Ekle";
            button4.Text = "Sil";
            //views
            UploadUnknownCheckbox.Text = "Bilinmeyen Yükleme";
            LookupServicesCheckbox.Text = "Dosya Analiz Hizmetleri";
            AMQObject.Text = "Quarantine object";
            AMDObject.Text = "Nesneyi sil";
            AML.Text = "Dosya Analiz Hizmmetleri";
            OFL.Text = "Dosya konumunu Aç";
            label15.Text = "Diğer";
            // ResetButton was already given this same text earlier in the method, so this
            // assignment leaves its caption unchanged.
            ResetButton.Text = "Sıfırla";
            WhitelistDeleteButton.Text = "Nesneyi";
            WhitelistQuarantineButton.Text = "Karantina";
            WhitelistQuarantineObject.Text = "Karantina";
            WhitelistDeleteObject.Text = "Nesneyi sil";
            BlacklistDeleteButton.Text = "Nesneyi";
            BlacklistRestoreButton.Text = "Geri Yükle";
            BlacklistQuarantineButton.Text = "Karantina";
            BlacklistQuarantineObject.Text = "Quarantine object";
            BlacklistRestoreObject.Text = "Restore object";
            BlacklistDeleteObject.Text = "Nesneyi sil";
            Uploads_Add_Button.Text = "Ekle";
            Uploads_Remove_Button.Text = "Sil";

            // Message Balloon
            collect = "Sistem bilgisi toplanıyor...Lütfen bekleyin";
            // These assignments go to fields rather than to controls, so nothing on screen changes
            // here; the new language only shows up when code that reads these fields runs after
            // this method.
            adminrights = "PrivaLio needs admin rights";
            adminrightscheckup = "PrivaLio taramayı başlatmak için yönetici izni gerekiyor";
            winstartup = "PrivaLio is added to Windows Startup";
            installupdates = "PrivaLio güncellemeleri yükle ve yönetici izni gereklidir";
            statusnewupdate = "Durum: Yeni güncelleme hazır";
            startcheckup = "PrivaLio will start in Checkup mode";
            messagenewupdate = "Yeni güncelleme hazır";
            messageuptodate = "PrivaLio güncel durumda";
            messageresetsetting = "Sıfırlama ayarlarını onaylamak için 'Uygula' ya tıklayın";
            // messageerror, checkingfiles and checkupclassifying end in ": " or a trailing space
            // so a value can be appended directly, e.g. messageerror followed by "x" reads "Hata:
            // x".
            messageerror = "Hata: ";
            downloadupdate = "Güncelleme indiriliyor...";
            pause = "Pause";
            continu = "Continue";
            checkingfiles = "Dosyalar online olarak kontrol ediliyor: ";
            checkupclassifying = "Sınıflandırılıyor: ";
            // checkupcompleted starts with a space and carries its own "(100%)", so it reads
            // correctly when appended straight after another string.
            checkupcompleted = " (100%) - Tarama tamamlandı";
            statuscheckupcompleted = "Durum: Tarama başarıyla tamamlandı";
            messageversion = "Mevcut Versiyon: ";
            messagedevelopedby = "Jane Doe tarafından geliştirildi";
            // protectionenabled and protectiondisabled hold Turkish status texts that closely
            // match the ProtectionStatus texts set at the top of this method, kept as fields for
            // later use.
            protectionenabled = "PrivaLio, bilgisayarınızı zararlılara\nkarşı koruyor";
            protectiondisabled = "PrivaLio , bilgisayarınızı zararlılara\nkarşı korumuyor";

            // Views Ballon
            Info.ToolTipTitle = "Bilgi";
            // SetToolTip links one text to one control and replaces any text set before, so
            // calling a language method again swaps the tooltips instead of adding to them;
            // ToolTipTitle is shared by all tooltips of Info.
            Info.SetToolTip(EnableProtectionCheckbox, "Gerçek-Zamanlı izleme ve analiz");
            Info.SetToolTip(StartonStartupCheckbox, "Windows başlagıcında Otomatik olarak çalıştır");
            Info.SetToolTip(MinimizeonStartupCheckbox, "Sistem tepsisine küçülterek başlat");
            Info.SetToolTip(CheckUpdatesCheckbox, "Başlangıçta güncellemeler otomatik olarak kontrol edilecek");
            Info.SetToolTip(InstallUpdatesCheckbox, "Mevcut güncelleme otomatik olarak yüklenecek");
            Info.SetToolTip(AutoDecisionCheckbox, "Dosyalar kullanıcı eylemi olmadan otomatik olarak gruba eklenecektir");
            Info.SetToolTip(SilentModeCheckbox, "Analiz edilen dosyalar ile ilgili bildirim yok");
            Info.SetToolTip(CheckupStartupCheckbox, "Tarama günlük otomatik olarak yapılır");
            Info.SetToolTip(CheckupLowCheckbox, "Tarama varsayılan hassasiyette yapılacaktır");
            Info.SetToolTip(CheckupMediumCheckbox, "Tarama hassasiyeti yüksek olacak (İleri düzey kullanıcılar için önerilir)");
            Info.SetToolTip(CheckupQuickModeCheckbox, "Tarama hızlı yapılacak (Kritik Bölgeler)");
            Info.SetToolTip(NotifyUnsafeCheckbox, "Güvenli olmayan dosya bildirimlerini göster");
            Info.SetToolTip(NotifySuspiciousCheckbox, "Şüpheli dosya bildirimlerini göster");
            Info.SetToolTip(NotifySafeCheckbox, "Güvenli dosya bildirimlerini göster");
            // The \n inside the tooltip text makes the balloon show this hint on two lines.
            Info.SetToolTip(UploadUnknownCheckbox, "Daha fazla analiz için bilinmeyen dosyaları\notomatik olarak VirusTotal'e yükle");
            Info.SetToolTip(LookupServicesCheckbox, "Manuel analiz için sağ-tık menüsünde analiz\nservislerini göster ve kullan");
        }

        // Testing Language System
        private void HungarianLanguage()
        {
            // The same exact-string test as in TurkishLanguage is used, so both methods always
            // agree on the protection state for the same SettingsBox contents.
            if (SettingsBox.Items.Contains("Protection Status: Yes"))
            {
                ProtectionStatus.ForeColor = System.Drawing.Color.LightSeaGreen;
                // Unlike the Turkish text, this status message has no \n, so it stays on one line
                // of the label.
                ProtectionStatus.Text = "A PrivaLio védi a számítógépedet";
                ProtectButton.Text = "Védelem ki";
                Protect.Text = "Védelem ki";
                pictureBox5.Image = PrivaLio.Properties.Resources.Protected;
            }

            else
            {
                ProtectionStatus.ForeColor = System.Drawing.Color.Red;
                ProtectionStatus.Text = "A PrivaLio nem védi a számítógépedet";
                ProtectButton.Text = "Védelem be";
                Protect.Text = "Védelem be";
                pictureBox5.Image = PrivaLio.Properties.Resources.Unprotected;
            }

            // The description is split by \n into two lines, like the Turkish version.
            label3.Text = "A PrivaLio egy felhőalapú osztályozó rendszert használ a veszélyes programok\nészlelésére, megállítására és eltávolítására a számítógépedről";
            linkLabel1.Text = "Uploads: 0";

            // Same interface check as in TurkishLanguage: it reflects local adapter state only,
            // and label4 colour is set in both branches.
            if (System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
            {
                label4.Text = "Felhő: Csatlakozva";
                label4.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                label4.Text = "Felhő: Nincs csatlakozva";
                label4.ForeColor = System.Drawing.Color.Red;
            }

            // An empty or missing last-checkup file both give the "Soha" text; otherwise the file
            // content is appended after "Utolsó ellenőrzés: ".
            if (System.IO.File.Exists(Last_Checkup_Decrypted))
            {
                label5.Text = System.IO.File.ReadAllText(Last_Checkup_Decrypted);

                // As in the Turkish method, only an exactly empty read counts as no checkup;
                // label5 is written again in both branches, so the raw read is never what the user
                // finally sees.
                if (label5.Text == "")
                {
                    label5.Text = "Utolsó ellenőrzés: Soha";
                }

                else
                {
                    // The file is read a second time and its text is placed after the Hungarian
                    // prefix, e.g. file content T gives "Utolsó ellenőrzés: " followed by T.
                    label5.Text = "Utolsó ellenőrzés: " + System.IO.File.ReadAllText(Last_Checkup_Decrypted);
                }
            }
            else
            {
                label5.Text = "Utolsó ellenőrzés: Soha";
            }

            // The captions below follow the same controls in the same order as in TurkishLanguage,
            // which makes it easy to check the two lists side by side when a control is added or
            // renamed.
            MainButton.Text = "Főoldal";
            SettingsButton.Text = "Beállítások";
            WhitelistButton.Text = "Fehérlista";
            BlacklistButton.Text = "Feketelista";
            BlacklistAddButton.Text = "Hozzáad";
            BlacklistRemoveButton.Text = "Eltávolít";
            ApplyButton.Text = "Érvényesít";
            CheckupButton.Text = "Ellenőrzés";
            WhitelistAddButton.Text = "Hozzáad";
            WhitelistRemoveButton.Text = "Eltávolít";
            label1.Text = "Általános";
            label2.Text = "Ellenőrzés";
            label7.Text = "Értesítések";
            label9.Text = "Nyelv";
            EnableProtectionCheckbox.Text = "Védelem engedélyezése";
            StartonStartupCheckbox.Text = "Indítás a Windows-zal";
            MinimizeonStartupCheckbox.Text = "Minimalizálás indításkor";
            CheckUpdatesCheckbox.Text = "Frissítések keresése";
            InstallUpdatesCheckbox.Text = "Frissítések telepítése";
            AutoDecisionCheckbox.Text = "Automatikus döntés mód";
            NotifyUnsafeCheckbox.Text = "Veszélyes elemek";
            NotifySuspiciousCheckbox.Text = "Gyanús elemek";
            NotifySafeCheckbox.Text = "Biztonságos elemek";
            Open.Text = "Megnyitás...";
            Updates.Text = "Frissítések keresése";
            Exit.Text = "Kilépés";
            AMAtWhitelist.Text = "Hozzáad a fehérlistához";
            AMAtBlacklist.Text = "Hozzáad a feketelistához";
            AMAObject.Text = "Elem hozzáadása";
            AMRObject.Text = "Elem eltávolítása";
            AMAnObject.Text = "Elem vizsgálata";
            AMAOtAn.Text = "Elem hozzáadása ellenőrzéshez";
            WhitelistAddObject.Text = "Elem hozzáadása";
            WhitelistRemoveObject.Text = "Elem eltávolítása";
            WhitelistMoveObject.Text = "Mozgatás a feketelistára";
            BlacklistAddObject.Text = "Elem hozzáadása";
            BlacklistRemoveObject.Text = "Elem eltávolítása";
            BlacklistMoveObject.Text = "Mozgatás a fehérlistára";
            // menuItem1 and menuItem2 are given the same fixed texts as in TurkishLanguage.
            menuItem1.Text = "Block object";
            menuItem2.Text = "Ignore object";
            menuItem3.Text = "Hozzáad a feketelistához";
            menuItem4.Text = "Hozzáad a fehérlistához";
            columnHeader1.Text = "Elem";
            columnHeader2.Text = "Idő";
            columnHeader3.Text = "Osztályozás";
            columnHeader7.Text = "Elem";
            columnHeader5.Text = "Elem";
            columnHeader9.Text = "Elem";
            SilentModeCheckbox.Text = "Csendes mód";
            Silent_Mode.Text = "Csendes mód";
            CheckupStartupCheckbox.Text = "Napi ellenőrzés";
            CheckupLowCheckbox.Text = "Normál ellenőrzés";
            CheckupMediumCheckbox.Text = "Haladó ellenőrzés";
            CheckupQuickModeCheckbox.Text = "Gyors mód";
            // ResetButton is set here and again further down with the same value, so the second
            // assignment changes nothing.
            ResetButton.Text = "Törlés";
            Website.Text = "Honlap";
            Uninstall.Text = "Eltávolítás";
            columnHeader10.Text = "Osztályozás";
            // The dialog text names 'Rendben' and 'Mégse' as the choices, so it should match the
            // dialog buttons shown with it; \n breaks it into two lines.
            RequireAdmin.Text = "A PrivaLio rendszergazdai jogosultságot igényel.\nKattints a Rendben-re az engedélyezéshez vagy a Mégse-re a kilépéshez.";
            label10.Text = "Hozzáférés vizsgálati terület";
            label22.Text = "Vizsgálandó fájltípusok";
            label24.Text = "Hozzáadandó mappa:";
            label23.Text = "Hozzáadandó típus:";
            button1.Text = "Hozzáad";
            button2.Text = "Eltávolít";
            button3.Text = "Hozzáad";
            button4.Text = "Eltávolít";
            //views
            UploadUnknownCheckbox.Text = "Ismeretlen feltöltése";
            // UploadUnknownCheckbox, LookupServicesCheckbox and the items after it are set in the
            // same order as the "views" block of the Turkish method.
            LookupServicesCheckbox.Text = "Szolgáltatások felkutatása";
            AMQObject.Text = "Elem megtagadása";
            AMDObject.Text = "Elem törlése";
            AML.Text = "Keresés";
            OFL.Text = "Fájl helyének megnyitása";
            label15.Text = "Egyéb";
            ResetButton.Text = "Törlés";
            WhitelistDeleteButton.Text = "Törlése";
            WhitelistQuarantineButton.Text = "Karantén";
            WhitelistQuarantineObject.Text = "Karantén";
            WhitelistDeleteObject.Text = "Elem törlése";
            BlacklistDeleteButton.Text = "Törlése";
            BlacklistRestoreButton.Text = "Helyreállítás";
            BlacklistQuarantineButton.Text = "Karantén";
            BlacklistQuarantineObject.Text = "Elem megtagadása";
            BlacklistRestoreObject.Text = "Elem helyreállítása";
            BlacklistDeleteObject.Text = "Elem törlése";
            Uploads_Add_Button.Text = "Hozzáad";
            Uploads_Remove_Button.Text = "Eltávolít";

            // Message Balloon
            collect = "Rendszerinformációk gyűjtése... Kérlek várj";
            // Field values are only stored here; text shown before this call keeps its old
            // language until it is built again from these fields.
            adminrights = "PrivaLio needs admin rights";
            adminrightscheckup = "A PrivaLio rendszergazdai jogosultságot igényel az ellenőrzés indításához";
            winstartup = "PrivaLio is added to Windows Startup";
            installupdates = "A PrivaLio frissítéseket telepít és rendszergazdai jogokat igényel";
            statusnewupdate = "Állapot: Új frissítés érhető el";
            startcheckup = "PrivaLio will start in Checkup mode";
            messagenewupdate = "Új frissítés érhető el";
            messageuptodate = "Ez a PrivaLio a legfrissebb";
            messageresetsetting = "Kattints az 'Érvényesít' gombra a beállítások törléséhez";
            messageerror = "Hiba: ";
            downloadupdate = "Frissítés letöltése...";
            pause = "Pause";
            continu = "Continue";
            // checkingfiles and checkupclassifying keep a trailing ": " so a file name or count
            // can follow directly.
            checkingfiles = "Fájlok ellenőrzése az interneten: ";
            checkupclassifying = "Osztályozás: ";
            // checkupcompleted starts with a space and already contains "(100%)", so it is meant
            // to be appended after another string.
            checkupcompleted = " (100%) - Ellenőrzés befejeződött";
            statuscheckupcompleted = "Állapot: Ellenőrzés sikeresen befejeződött";
            messageversion = "Verzió: ";
            // messagedevelopedby ends with ": ", so anything appended to it follows directly after
            // the colon and space.
            messagedevelopedby = "Fejlesztette: ";
            protectionenabled = "A PrivaLio védi a számítógépedet";
            protectiondisabled = "A PrivaLio nem védi a számítógépedet";

            // Views Ballon
            Info.ToolTipTitle = "Információ";
            // Each SetToolTip call replaces the Turkish hint for the same control, so switching
            // language moves every listed checkbox to Hungarian help text.
            Info.SetToolTip(EnableProtectionCheckbox, "Valósidejű figyelés és vizsgálat");
            Info.SetToolTip(StartonStartupCheckbox, "Automatikus indítás a Windows-zal");
            Info.SetToolTip(MinimizeonStartupCheckbox, "Indítás minimalizálva a program indításakor (tálcán)");
            Info.SetToolTip(CheckUpdatesCheckbox, "Frissítések keresése automatikusan a program indításakor");
            Info.SetToolTip(InstallUpdatesCheckbox, "Elérhető frissítések automatikus telepítése");
            Info.SetToolTip(AutoDecisionCheckbox, "Fájlok automatikus csoportosítása felhasználói beavatkozás nélkül");
            Info.SetToolTip(SilentModeCheckbox, "Értesítések kikapcsolása a vizsgált fájlokról");
            Info.SetToolTip(CheckupStartupCheckbox, "Ellenőrzés automatikus végrehajtása naponta");
            Info.SetToolTip(CheckupLowCheckbox, "Ellenőrzés automatikus végrehajtása alapértelmezett érzékenységgel");
            Info.SetToolTip(CheckupMediumCheckbox, "Az ellenőrzés érzékenysége magasabb lesz (haladó felhasználók számára ajánlott)");
            Info.SetToolTip(CheckupQuickModeCheckbox, "Az ellenőrzés felgyorsul (kritikus területeken)");
            Info.SetToolTip(NotifyUnsafeCheckbox, "Értesítések megjelenítése a veszélyes fájlokról");
            Info.SetToolTip(NotifySuspiciousCheckbox, "Értesítések megjelenítése a gyanús fájlokról");
            Info.SetToolTip(NotifySafeCheckbox, "Értesítések megjelenítése a biztonságos fájlokról");
            // Unlike the Turkish version, this hint has no \n, so how it wraps is left to the
            // tooltip.
            Info.SetToolTip(UploadUnknownCheckbox, "Ismeretlen eredményű fájlok automatikus feltöltése a VirusTotalra további ellenőrzésre");
            // This is the last hint set here, so the two language methods cover the same tooltip
            // controls.
            Info.SetToolTip(LookupServicesCheckbox, "Szolgáltatás keresése és megjelenítése a Feladatkezelő jobbklikk menüjében kézi vizsgálatra");
        }
    }
}
