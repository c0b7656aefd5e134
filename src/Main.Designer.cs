using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Management;
using System.Threading;

namespace PrivaLio
{
    public partial class Main : Form
    {
        /// <summary>
        /// Designer-generated layout; hidden helper controls positioned off-form (x beyond 618)
        /// hold working data.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.label3 = new System.Windows.Forms.Label();
            this.ProtectionStatus = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ActivityMonitor = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader14 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader15 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ProtectButton = new System.Windows.Forms.Button();
            this.SettingsButton = new System.Windows.Forms.Button();
            this.Monitoring = new System.IO.FileSystemWatcher();
            this.LicenseInformation = new System.Windows.Forms.PictureBox();
            this.AboutInformation = new System.Windows.Forms.PictureBox();
            this.SysTrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.SysTrayMenu = new System.Windows.Forms.ContextMenu();
            this.Open = new System.Windows.Forms.MenuItem();
            this.Protect = new System.Windows.Forms.MenuItem();
            this.Silent_Mode = new System.Windows.Forms.MenuItem();
            this.Website = new System.Windows.Forms.MenuItem();
            this.Uninstall = new System.Windows.Forms.MenuItem();
            this.Updates = new System.Windows.Forms.MenuItem();
            this.Exit = new System.Windows.Forms.MenuItem();
            this.Whitelist = new System.Windows.Forms.ListView();
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader12 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader16 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Blacklist = new System.Windows.Forms.ListView();
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader13 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ActivityMonitorMenu = new System.Windows.Forms.ContextMenu();
            this.AMAtWhitelist = new System.Windows.Forms.MenuItem();
            this.AMAtBlacklist = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.AMAObject = new System.Windows.Forms.MenuItem();
            this.AMRObject = new System.Windows.Forms.MenuItem();
            this.AMQObject = new System.Windows.Forms.MenuItem();
            this.AMDObject = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.AMAnObject = new System.Windows.Forms.MenuItem();
            this.AMAOtAn = new System.Windows.Forms.MenuItem();
            this.AML = new System.Windows.Forms.MenuItem();
            this.AMLVa = new System.Windows.Forms.MenuItem();
            this.AMNi = new System.Windows.Forms.MenuItem();
            this.OFL = new System.Windows.Forms.MenuItem();
            this.WhitelistMenu = new System.Windows.Forms.ContextMenu();
            this.WhitelistAnalyzeObject = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.WhitelistAddObject = new System.Windows.Forms.MenuItem();
            this.WhitelistRemoveObject = new System.Windows.Forms.MenuItem();
            this.WhitelistMoveObject = new System.Windows.Forms.MenuItem();
            this.WhitelistQuarantineObject = new System.Windows.Forms.MenuItem();
            this.WhitelistDeleteObject = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.WhitelistExport = new System.Windows.Forms.MenuItem();
            this.BlacklistMenu = new System.Windows.Forms.ContextMenu();
            this.BlacklistAddObject = new System.Windows.Forms.MenuItem();
            this.BlacklistRemoveObject = new System.Windows.Forms.MenuItem();
            this.BlacklistMoveObject = new System.Windows.Forms.MenuItem();
            this.BlacklistQuarantineObject = new System.Windows.Forms.MenuItem();
            this.BlacklistRestoreObject = new System.Windows.Forms.MenuItem();
            this.BlacklistDeleteObject = new System.Windows.Forms.MenuItem();
            this.ActiveMonitoring = new System.Windows.Forms.Timer(this.components);
            this.HashCalculate = new System.Windows.Forms.Timer(this.components);
            this.GetResult = new System.Windows.Forms.Timer(this.components);
            this.FinalResult = new System.Windows.Forms.Timer(this.components);
            this.FileAdder = new System.Windows.Forms.OpenFileDialog();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.listBox4 = new System.Windows.Forms.ListBox();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.CheckupButton = new System.Windows.Forms.Button();
            this.WhitelistButton = new System.Windows.Forms.Button();
            this.BlacklistButton = new System.Windows.Forms.Button();
            this.MainButton = new System.Windows.Forms.Button();
            this.WhitelistAddButton = new System.Windows.Forms.Button();
            this.WhitelistRemoveButton = new System.Windows.Forms.Button();
            this.BlacklistAddButton = new System.Windows.Forms.Button();
            this.BlacklistRemoveButton = new System.Windows.Forms.Button();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.SettingsPanel = new Panel();
            this.ShellIntegrationCheckbox = new CheckBox();
            this.pictureBox3 = new PictureBox();
            this.LookupServicesCheckbox = new CheckBox();
            this.UploadUnknownCheckbox = new CheckBox();
            this.label15 = new Label();
            this.CheckupQuickModeCheckbox = new CheckBox();
            this.CheckupMediumCheckbox = new CheckBox();
            this.CheckupLowCheckbox = new CheckBox();
            this.SilentModeCheckbox = new CheckBox();
            this.CheckupStartupCheckbox = new CheckBox();
            this.comboBox1 = new ComboBox();
            this.label9 = new Label();
            this.AutoDecisionCheckbox = new CheckBox();
            this.NotifySafeCheckbox = new CheckBox();
            this.NotifySuspiciousCheckbox = new CheckBox();
            this.NotifyUnsafeCheckbox = new CheckBox();
            this.label7 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.EnableProtectionCheckbox = new CheckBox();
            this.InstallUpdatesCheckbox = new CheckBox();
            this.CheckUpdatesCheckbox = new CheckBox();
            this.MinimizeonStartupCheckbox = new CheckBox();
            this.StartonStartupCheckbox = new CheckBox();
            this.ApplyButton = new System.Windows.Forms.Button();
            this.CheckupAllFiles = new System.Windows.Forms.ListBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.CheckupAllFiles2 = new System.Windows.Forms.ListBox();
            this.SystemCheckup = new System.Windows.Forms.ListView();
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label33 = new System.Windows.Forms.Label();
            this.CheckupMenu = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.Allow = new System.Windows.Forms.ListBox();
            this.CheckupObjects = new System.Windows.Forms.Label();
            this.Percent = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.OSInfo = new System.Windows.Forms.Label();
            this.listBox5 = new System.Windows.Forms.ListBox();
            this.listBoxlisamine1 = new System.Windows.Forms.ListBox();
            this.textBoxlisamine = new System.Windows.Forms.TextBox();
            this.SettingsBox = new System.Windows.Forms.ListBox();
            this.RequireAdmin = new System.Windows.Forms.Label();
            this.CustomPanel = new Panel();
            this.textBox4 = new TextBox();
            this.label24 = new Label();
            this.label23 = new Label();
            this.textBox3 = new TextBox();
            this.button4 = new Button();
            this.button3 = new Button();
            this.button2 = new Button();
            this.button1 = new Button();
            this.CustomTypes = new ListBox();
            this.label22 = new Label();
            this.CustomArea = new ListBox();
            this.label10 = new Label();
            this.Checkuplabel1 = new System.Windows.Forms.Label();
            this.Checkuplabel2 = new System.Windows.Forms.Label();
            this.Checkuplabel3 = new System.Windows.Forms.Label();
            this.CheckupTextbox = new System.Windows.Forms.TextBox();
            this.Checkup = new System.Windows.Forms.Timer(this.components);
            this.CheckupMD5 = new System.Windows.Forms.TextBox();
            this.StPa_I = new System.Windows.Forms.Label();
            this.ResetButton = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.listBox6 = new System.Windows.Forms.ListBox();
            this.label13 = new Label();
            this.label14 = new Label();
            this.LanguageInformation = new System.Windows.Forms.PictureBox();
            this.ProcessesList = new System.Windows.Forms.ListBox();
            this.ListProcesses = new System.Windows.Forms.Timer(this.components);
            this.Info = new System.Windows.Forms.ToolTip(this.components);
            this.Upload = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.UnknownList = new System.Windows.Forms.ListBox();
            this.Unknown = new System.Windows.Forms.Timer(this.components);
            this.UploadedList = new System.Windows.Forms.ListBox();
            this.Pause_Checkup = new System.Windows.Forms.PictureBox();
            this.Stop_Checkup = new System.Windows.Forms.PictureBox();
            this.Uploads = new System.Windows.Forms.ListView();
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader11 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Uploads_Add_Button = new Button();
            this.Uploads_Remove_Button = new Button();
            this.backgroundWorker3 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Monitoring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LicenseInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AboutInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SettingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.CustomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pause_Checkup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stop_Checkup)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(99, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(451, 26);
            this.label3.TabIndex = 7;
            this.label3.Text = "PrivaLio uses a cloud-based classification system to detect, stop and remove malicious \r\nprograms from your computer";
            // 
            // ProtectionStatus
            // 
            this.ProtectionStatus.AutoSize = true;
            this.ProtectionStatus.BackColor = System.Drawing.Color.Transparent;
            this.ProtectionStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.ProtectionStatus.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.ProtectionStatus.Location = new System.Drawing.Point(38, 82);
            this.ProtectionStatus.Name = "ProtectionStatus";
            this.ProtectionStatus.Size = new System.Drawing.Size(283, 15);
            this.ProtectionStatus.TabIndex = 6;
            this.ProtectionStatus.Text = "PrivaLio is protecting your computer";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(38, 208);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(158, 13);
            this.label5.TabIndex = 84;
            this.label5.Text = "Last Checkup performed: Never";
            // 
            // ActivityMonitor
            // 
            this.ActivityMonitor.AllowDrop = true;
            this.ActivityMonitor.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader14,
            this.columnHeader15});
            this.ActivityMonitor.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ActivityMonitor.Location = new System.Drawing.Point(41, 235);
            this.ActivityMonitor.Name = "ActivityMonitor";
            this.ActivityMonitor.ShowItemToolTips = true;
            this.ActivityMonitor.Size = new System.Drawing.Size(569, 216);
            this.ActivityMonitor.TabIndex = 85;
            this.ActivityMonitor.UseCompatibleStateImageBehavior = false;
            this.ActivityMonitor.View = System.Windows.Forms.View.Details;
            this.ActivityMonitor.DragDrop += new System.Windows.Forms.DragEventHandler(this.ActivityMonitor_DragDrop);
            this.ActivityMonitor.DragEnter += new System.Windows.Forms.DragEventHandler(this.ActivityMonitor_DragEnter);
            this.ActivityMonitor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ActivityMonitor_MouseDown);
            this.ActivityMonitor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ActivityMonitor_MouseMove);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Object";
            this.columnHeader1.Width = 281;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Time";
            this.columnHeader2.Width = 118;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Classification";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "VirusTotal";
            this.columnHeader14.Width = 0;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "CAMAS";
            this.columnHeader15.Width = 0;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::PrivaLio.Properties.Resources.Cloud;
            this.pictureBox2.Location = new System.Drawing.Point(481, 81);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabIndex = 89;
            this.pictureBox2.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Location = new System.Drawing.Point(389, 84);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(58, 13);
            this.linkLabel1.TabIndex = 88;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Uploads: 0";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(503, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 13);
            this.label4.TabIndex = 87;
            this.label4.Text = "Cloud: Connected";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::PrivaLio.Properties.Resources.Level;
            this.pictureBox1.Location = new System.Drawing.Point(367, 81);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 86;
            this.pictureBox1.TabStop = false;
            // 
            // ProtectButton
            // 
            this.ProtectButton.Location = new System.Drawing.Point(535, 470);
            this.ProtectButton.Name = "ProtectButton";
            this.ProtectButton.Size = new System.Drawing.Size(75, 23);
            this.ProtectButton.TabIndex = 0;
            this.ProtectButton.Text = "Un-Protect";
            this.ProtectButton.UseVisualStyleBackColor = true;
            this.ProtectButton.Click += new System.EventHandler(this.ProtectButton_Click);
            // 
            // SettingsButton
            // 
            this.SettingsButton.Location = new System.Drawing.Point(444, 470);
            this.SettingsButton.Name = "SettingsButton";
            this.SettingsButton.Size = new System.Drawing.Size(75, 23);
            this.SettingsButton.TabIndex = 1;
            this.SettingsButton.Text = "Settings";
            this.SettingsButton.UseVisualStyleBackColor = true;
            this.SettingsButton.Click += new System.EventHandler(this.SettingsButton_Click);
            // 
            // Monitoring
            // 
            this.Monitoring.EnableRaisingEvents = true;
            this.Monitoring.IncludeSubdirectories = true;
            this.Monitoring.Path = Environment.ExpandEnvironmentVariables("%SystemDrive%") + System.IO.Path.DirectorySeparatorChar;
            this.Monitoring.SynchronizingObject = this;
            this.Monitoring.Changed += new System.IO.FileSystemEventHandler(this.Monitoring_Changed);
            this.Monitoring.Created += new System.IO.FileSystemEventHandler(this.Monitoring_Created);
            // 
            // LicenseInformation
            // 
            this.LicenseInformation.BackColor = System.Drawing.Color.Transparent;
            this.LicenseInformation.Image = global::PrivaLio.Properties.Resources.License;
            this.LicenseInformation.Location = new System.Drawing.Point(63, 472);
            this.LicenseInformation.Name = "LicenseInformation";
            this.LicenseInformation.Size = new System.Drawing.Size(16, 16);
            this.LicenseInformation.TabIndex = 91;
            this.LicenseInformation.TabStop = false;
            this.LicenseInformation.Click += new System.EventHandler(this.LicenseInformation_Click);
            // 
            // AboutInformation
            // 
            this.AboutInformation.BackColor = System.Drawing.Color.Transparent;
            this.AboutInformation.Image = global::PrivaLio.Properties.Resources.About;
            this.AboutInformation.Location = new System.Drawing.Point(41, 472);
            this.AboutInformation.Name = "AboutInformation";
            this.AboutInformation.Size = new System.Drawing.Size(16, 16);
            this.AboutInformation.TabIndex = 90;
            this.AboutInformation.TabStop = false;
            this.AboutInformation.Click += new System.EventHandler(this.AboutInformation_Click);
            // 
            // SysTrayIcon
            // 
            this.SysTrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("SysTrayIcon.Icon")));
            this.SysTrayIcon.Text = "PrivaLio";
            this.SysTrayIcon.Visible = true;
            this.SysTrayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SysTrayIcon_MouseDoubleClick);
            // 
            // SysTrayMenu
            // 
            this.SysTrayMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.Open,
            this.Protect,
            this.Silent_Mode,
            this.Website,
            this.Uninstall,
            this.Updates,
            this.Exit});
            // 
            // Open
            // 
            this.Open.Index = 0;
            this.Open.Text = "Open...";
            this.Open.Click += new System.EventHandler(this.Open_Click);
            // 
            // Protect
            // 
            this.Protect.Index = 1;
            this.Protect.Text = "Protect";
            this.Protect.Click += new System.EventHandler(this.Protect_Click);
            // 
            // Silent_Mode
            // 
            this.Silent_Mode.Index = 2;
            this.Silent_Mode.Text = "Silent Mode";
            this.Silent_Mode.Click += new System.EventHandler(this.Silent_Mode_Click);
            // 
            // Website
            // 
            this.Website.Index = 3;
            this.Website.Text = "Website";
            this.Website.Click += new System.EventHandler(this.Website_Click);
            // 
            // Uninstall
            // 
            this.Uninstall.Index = 4;
            this.Uninstall.Text = "Uninstall";
            this.Uninstall.Click += new System.EventHandler(this.Uninstall_Click);
            // 
            // Updates
            // 
            this.Updates.Index = 5;
            this.Updates.Text = "Check for updates";
            this.Updates.Click += new System.EventHandler(this.Updates_Click);
            // 
            // Exit
            // 
            this.Exit.Index = 6;
            this.Exit.Text = "Exit";
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // Whitelist
            // 
            this.Whitelist.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader12,
            this.columnHeader16});
            this.Whitelist.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.Whitelist.Location = new System.Drawing.Point(41, 235);
            this.Whitelist.Name = "Whitelist";
            this.Whitelist.ShowItemToolTips = true;
            this.Whitelist.Size = new System.Drawing.Size(569, 216);
            this.Whitelist.TabIndex = 92;
            this.Whitelist.UseCompatibleStateImageBehavior = false;
            this.Whitelist.View = System.Windows.Forms.View.Details;
            this.Whitelist.Visible = false;
            this.Whitelist.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Whitelist_MouseDown);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Object";
            this.columnHeader5.Width = 293;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Action";
            this.columnHeader6.Width = 105;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Classification";
            this.columnHeader12.Width = 133;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "#";
            this.columnHeader16.Width = 0;
            // 
            // Blacklist
            // 
            this.Blacklist.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader4,
            this.columnHeader13});
            this.Blacklist.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.Blacklist.Location = new System.Drawing.Point(41, 235);
            this.Blacklist.Name = "Blacklist";
            this.Blacklist.ShowItemToolTips = true;
            this.Blacklist.Size = new System.Drawing.Size(569, 216);
            this.Blacklist.TabIndex = 93;
            this.Blacklist.UseCompatibleStateImageBehavior = false;
            this.Blacklist.View = System.Windows.Forms.View.Details;
            this.Blacklist.Visible = false;
            this.Blacklist.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Blacklist_MouseDown);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Object";
            this.columnHeader7.Width = 397;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Action";
            this.columnHeader4.Width = 105;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "#";
            this.columnHeader13.Width = 0;
            // 
            // ActivityMonitorMenu
            // 
            this.ActivityMonitorMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.AMAtWhitelist,
            this.AMAtBlacklist,
            this.menuItem7,
            this.AMAObject,
            this.AMRObject,
            this.AMQObject,
            this.AMDObject,
            this.menuItem10,
            this.AMAnObject,
            this.AMAOtAn,
            this.AML,
            this.OFL});
            // 
            // AMAtWhitelist
            // 
            this.AMAtWhitelist.Index = 0;
            this.AMAtWhitelist.Text = "Add to Whitelist";
            this.AMAtWhitelist.Click += new System.EventHandler(this.AMAtWhitelist_Click);
            // 
            // AMAtBlacklist
            // 
            this.AMAtBlacklist.Index = 1;
            this.AMAtBlacklist.Text = "Add to Blacklist";
            this.AMAtBlacklist.Click += new System.EventHandler(this.AMAtBlacklist_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 2;
            this.menuItem7.Text = "-";
            // 
            // AMAObject
            // 
            this.AMAObject.Index = 3;
            this.AMAObject.Text = "Add object";
            this.AMAObject.Click += new System.EventHandler(this.AMAObject_Click);
            // 
            // AMRObject
            // 
            this.AMRObject.Index = 4;
            this.AMRObject.Text = "Remove object";
            this.AMRObject.Click += new System.EventHandler(this.AMRObject_Click);
            // 
            // AMQObject
            // 
            this.AMQObject.Index = 5;
            this.AMQObject.Text = "Quarantine object";
            this.AMQObject.Click += new System.EventHandler(this.AMQObject_Click);
            // 
            // AMDObject
            // 
            this.AMDObject.Index = 6;
            this.AMDObject.Text = "Delete object";
            this.AMDObject.Click += new System.EventHandler(this.AMDObject_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 7;
            this.menuItem10.Text = "-";
            // 
            // AMAnObject
            // 
            this.AMAnObject.Index = 8;
            this.AMAnObject.Text = "Analyze object";
            this.AMAnObject.Click += new System.EventHandler(this.AMAnObject_Click);
            // 
            // AMAOtAn
            // 
            this.AMAOtAn.Index = 9;
            this.AMAOtAn.Text = "Add object for analyze";
            this.AMAOtAn.Click += new System.EventHandler(this.AMAOtAn_Click);
            // 
            // AML
            // 
            this.AML.Index = 10;
            this.AML.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.AMLVa,
            this.AMNi});
            this.AML.Text = "Lookup";
            // 
            // AMLVa
            // 
            this.AMLVa.Index = 0;
            this.AMLVa.Text = "Valkyrie";
            this.AMLVa.Click += new System.EventHandler(this.AMLVa_Click);
            // 
            // AMNi
            // 
            this.AMNi.Index = 1;
            this.AMNi.Text = "NictaTech";
            this.AMNi.Click += new System.EventHandler(this.AMNi_Click);
            // 
            // OFL
            // 
            this.OFL.Index = 11;
            this.OFL.Text = "Open File Location";
            this.OFL.Click += new System.EventHandler(this.OFL_Click);
            // 
            // WhitelistMenu
            // 
            this.WhitelistMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.WhitelistAnalyzeObject,
            this.menuItem5,
            this.WhitelistAddObject,
            this.WhitelistRemoveObject,
            this.WhitelistMoveObject,
            this.WhitelistQuarantineObject,
            this.WhitelistDeleteObject,
            this.menuItem6,
            this.WhitelistExport});
            // 
            // WhitelistAnalyzeObject
            // 
            this.WhitelistAnalyzeObject.Index = 0;
            this.WhitelistAnalyzeObject.Text = "Analyze object";
            this.WhitelistAnalyzeObject.Click += new System.EventHandler(this.WhitelistAnalyzeObject_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 1;
            this.menuItem5.Text = "-";
            // 
            // WhitelistAddObject
            // 
            this.WhitelistAddObject.Index = 2;
            this.WhitelistAddObject.Text = "Add object";
            this.WhitelistAddObject.Click += new System.EventHandler(this.WhitelistAddButton_Click);
            // 
            // WhitelistRemoveObject
            // 
            this.WhitelistRemoveObject.Index = 3;
            this.WhitelistRemoveObject.Text = "Remove object";
            this.WhitelistRemoveObject.Click += new System.EventHandler(this.WhitelistRemoveButton_Click);
            // 
            // WhitelistMoveObject
            // 
            this.WhitelistMoveObject.Index = 4;
            this.WhitelistMoveObject.Text = "Move to Blacklist";
            this.WhitelistMoveObject.Click += new System.EventHandler(this.WhitelistMoveObject_Click);
            // 
            // WhitelistQuarantineObject
            // 
            this.WhitelistQuarantineObject.Index = 5;
            this.WhitelistQuarantineObject.Text = "Quarantine object";
            this.WhitelistQuarantineObject.Click += new System.EventHandler(this.WhitelistQuarantineObject_Click);
            // 
            // WhitelistDeleteObject
            // 
            this.WhitelistDeleteObject.Index = 6;
            this.WhitelistDeleteObject.Text = "Delete object";
            this.WhitelistDeleteObject.Click += new System.EventHandler(this.WhitelistDeleteObject_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 7;
            this.menuItem6.Text = "-";
            // 
            // WhitelistExport
            // 
            this.WhitelistExport.Index = 8;
            this.WhitelistExport.Text = "Export Whitelist";
            this.WhitelistExport.Click += new System.EventHandler(this.WhitelistExport_Click);
            // 
            // BlacklistMenu
            // 
            this.BlacklistMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.BlacklistAddObject,
            this.BlacklistRemoveObject,
            this.BlacklistMoveObject,
            this.BlacklistQuarantineObject,
            this.BlacklistRestoreObject,
            this.BlacklistDeleteObject});
            // 
            // BlacklistAddObject
            // 
            this.BlacklistAddObject.Index = 0;
            this.BlacklistAddObject.Text = "Add object";
            this.BlacklistAddObject.Click += new System.EventHandler(this.BlacklistAddObject_Click);
            // 
            // BlacklistRemoveObject
            // 
            this.BlacklistRemoveObject.Index = 1;
            this.BlacklistRemoveObject.Text = "Remove object";
            this.BlacklistRemoveObject.Click += new System.EventHandler(this.BlacklistRemoveObject_Click);
            // 
            // BlacklistMoveObject
            // 
            this.BlacklistMoveObject.Index = 2;
            this.BlacklistMoveObject.Text = "Move to Whitelist";
            this.BlacklistMoveObject.Click += new System.EventHandler(this.BlacklistMoveObject_Click);
            // 
            // BlacklistQuarantineObject
            // 
            this.BlacklistQuarantineObject.Index = 3;
            this.BlacklistQuarantineObject.Text = "Quarantine object";
            this.BlacklistQuarantineObject.Click += new System.EventHandler(this.BlacklistQuarantineObject_Click);
            // 
            // BlacklistRestoreObject
            // 
            this.BlacklistRestoreObject.Index = 4;
            this.BlacklistRestoreObject.Text = "Restore object";
            this.BlacklistRestoreObject.Click += new System.EventHandler(this.BlacklistRestoreObject_Click);
            // 
            // BlacklistDeleteObject
            // 
            this.BlacklistDeleteObject.Index = 5;
            this.BlacklistDeleteObject.Text = "Delete object";
            this.BlacklistDeleteObject.Click += new System.EventHandler(this.BlacklistDeleteObject_Click);
            // 
            // ActiveMonitoring
            // 
            this.ActiveMonitoring.Enabled = true;
            this.ActiveMonitoring.Tick += new System.EventHandler(this.ActiveMonitoring_Tick);
            // 
            // HashCalculate
            // 
            this.HashCalculate.Interval = 1000;
            this.HashCalculate.Tick += new System.EventHandler(this.HashCalculate_Tick);
            // 
            // GetResult
            // 
            this.GetResult.Tick += new System.EventHandler(this.GetResult_Tick);
            // 
            // FinalResult
            // 
            this.FinalResult.Tick += new System.EventHandler(this.FinalResult_Tick);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(649, 128);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(71, 20);
            this.textBox2.TabIndex = 113;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(769, 174);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(71, 20);
            this.textBox1.TabIndex = 111;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(847, 235);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(12, 13);
            this.label21.TabIndex = 108;
            this.label21.Text = "\\";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(649, 103);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(71, 17);
            this.listBox1.TabIndex = 106;
            // 
            // listBox2
            // 
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Location = new System.Drawing.Point(883, 128);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(71, 17);
            this.listBox2.TabIndex = 135;
            // 
            // listBox4
            // 
            this.listBox4.FormattingEnabled = true;
            this.listBox4.Location = new System.Drawing.Point(974, 103);
            this.listBox4.Name = "listBox4";
            this.listBox4.Size = new System.Drawing.Size(71, 17);
            this.listBox4.TabIndex = 134;
            // 
            // listBox3
            // 
            this.listBox3.FormattingEnabled = true;
            this.listBox3.Location = new System.Drawing.Point(883, 103);
            this.listBox3.Name = "listBox3";
            this.listBox3.Size = new System.Drawing.Size(71, 17);
            this.listBox3.TabIndex = 132;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(697, 181);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 13);
            this.label12.TabIndex = 122;
            this.label12.Text = "label24";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(650, 181);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 13);
            this.label11.TabIndex = 121;
            this.label11.Text = "label25";
            // 
            // CheckupButton
            // 
            this.CheckupButton.Location = new System.Drawing.Point(201, 470);
            this.CheckupButton.Name = "CheckupButton";
            this.CheckupButton.Size = new System.Drawing.Size(75, 23);
            this.CheckupButton.TabIndex = 140;
            this.CheckupButton.Text = "Checkup";
            this.CheckupButton.UseVisualStyleBackColor = true;
            this.CheckupButton.Click += new System.EventHandler(this.CheckupButton_Click);
            // 
            // WhitelistButton
            // 
            this.WhitelistButton.Location = new System.Drawing.Point(363, 470);
            this.WhitelistButton.Name = "WhitelistButton";
            this.WhitelistButton.Size = new System.Drawing.Size(75, 23);
            this.WhitelistButton.TabIndex = 138;
            this.WhitelistButton.Text = "Whitelist";
            this.WhitelistButton.UseVisualStyleBackColor = true;
            this.WhitelistButton.Click += new System.EventHandler(this.WhitelistButton_Click);
            // 
            // BlacklistButton
            // 
            this.BlacklistButton.Location = new System.Drawing.Point(282, 470);
            this.BlacklistButton.Name = "BlacklistButton";
            this.BlacklistButton.Size = new System.Drawing.Size(75, 23);
            this.BlacklistButton.TabIndex = 137;
            this.BlacklistButton.Text = "Blacklist";
            this.BlacklistButton.UseVisualStyleBackColor = true;
            this.BlacklistButton.Click += new System.EventHandler(this.BlacklistButton_Click);
            // 
            // MainButton
            // 
            this.MainButton.Location = new System.Drawing.Point(883, 151);
            this.MainButton.Name = "MainButton";
            this.MainButton.Size = new System.Drawing.Size(75, 23);
            this.MainButton.TabIndex = 136;
            this.MainButton.Text = "Main";
            this.MainButton.UseVisualStyleBackColor = true;
            this.MainButton.Visible = false;
            this.MainButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // WhitelistAddButton
            // 
            this.WhitelistAddButton.Location = new System.Drawing.Point(883, 180);
            this.WhitelistAddButton.Name = "WhitelistAddButton";
            this.WhitelistAddButton.Size = new System.Drawing.Size(75, 23);
            this.WhitelistAddButton.TabIndex = 142;
            this.WhitelistAddButton.Text = "Add";
            this.WhitelistAddButton.UseVisualStyleBackColor = true;
            this.WhitelistAddButton.Visible = false;
            this.WhitelistAddButton.Click += new System.EventHandler(this.WhitelistAddButton_Click);
            // 
            // WhitelistRemoveButton
            // 
            this.WhitelistRemoveButton.Location = new System.Drawing.Point(975, 151);
            this.WhitelistRemoveButton.Name = "WhitelistRemoveButton";
            this.WhitelistRemoveButton.Size = new System.Drawing.Size(75, 23);
            this.WhitelistRemoveButton.TabIndex = 141;
            this.WhitelistRemoveButton.Text = "Remove";
            this.WhitelistRemoveButton.UseVisualStyleBackColor = true;
            this.WhitelistRemoveButton.Visible = false;
            this.WhitelistRemoveButton.Click += new System.EventHandler(this.WhitelistRemoveButton_Click);
            // 
            // BlacklistAddButton
            // 
            this.BlacklistAddButton.Location = new System.Drawing.Point(975, 180);
            this.BlacklistAddButton.Name = "BlacklistAddButton";
            this.BlacklistAddButton.Size = new System.Drawing.Size(75, 23);
            this.BlacklistAddButton.TabIndex = 144;
            this.BlacklistAddButton.Text = "Add";
            this.BlacklistAddButton.UseVisualStyleBackColor = true;
            this.BlacklistAddButton.Visible = false;
            this.BlacklistAddButton.Click += new System.EventHandler(this.BlacklistAddButton_Click);
            // 
            // BlacklistRemoveButton
            // 
            this.BlacklistRemoveButton.Location = new System.Drawing.Point(883, 209);
            this.BlacklistRemoveButton.Name = "BlacklistRemoveButton";
            this.BlacklistRemoveButton.Size = new System.Drawing.Size(75, 23);
            this.BlacklistRemoveButton.TabIndex = 143;
            this.BlacklistRemoveButton.Text = "Remove";
            this.BlacklistRemoveButton.UseVisualStyleBackColor = true;
            this.BlacklistRemoveButton.Visible = false;
            this.BlacklistRemoveButton.Click += new System.EventHandler(this.BlacklistRemoveButton_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox5.Image = global::PrivaLio.Properties.Resources.Protected;
            this.pictureBox5.Location = new System.Drawing.Point(41, 173);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(556, 25);
            this.pictureBox5.TabIndex = 148;
            this.pictureBox5.TabStop = false;
            // 
            // SettingsPanel
            // 
            this.SettingsPanel.BackColor = System.Drawing.Color.White;
            this.SettingsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SettingsPanel.Controls.Add(this.ShellIntegrationCheckbox);
            this.SettingsPanel.Controls.Add(this.pictureBox3);
            this.SettingsPanel.Controls.Add(this.LookupServicesCheckbox);
            this.SettingsPanel.Controls.Add(this.UploadUnknownCheckbox);
            this.SettingsPanel.Controls.Add(this.label15);
            this.SettingsPanel.Controls.Add(this.CheckupQuickModeCheckbox);
            this.SettingsPanel.Controls.Add(this.CheckupMediumCheckbox);
            this.SettingsPanel.Controls.Add(this.CheckupLowCheckbox);
            this.SettingsPanel.Controls.Add(this.SilentModeCheckbox);
            this.SettingsPanel.Controls.Add(this.CheckupStartupCheckbox);
            this.SettingsPanel.Controls.Add(this.comboBox1);
            this.SettingsPanel.Controls.Add(this.label9);
            this.SettingsPanel.Controls.Add(this.AutoDecisionCheckbox);
            this.SettingsPanel.Controls.Add(this.NotifySafeCheckbox);
            this.SettingsPanel.Controls.Add(this.NotifySuspiciousCheckbox);
            this.SettingsPanel.Controls.Add(this.NotifyUnsafeCheckbox);
            this.SettingsPanel.Controls.Add(this.label7);
            this.SettingsPanel.Controls.Add(this.label2);
            this.SettingsPanel.Controls.Add(this.label1);
            this.SettingsPanel.Controls.Add(this.EnableProtectionCheckbox);
            this.SettingsPanel.Controls.Add(this.InstallUpdatesCheckbox);
            this.SettingsPanel.Controls.Add(this.CheckUpdatesCheckbox);
            this.SettingsPanel.Controls.Add(this.MinimizeonStartupCheckbox);
            this.SettingsPanel.Controls.Add(this.StartonStartupCheckbox);
            this.SettingsPanel.Location = new System.Drawing.Point(653, 273);
            this.SettingsPanel.Name = "SettingsPanel";
            this.SettingsPanel.Size = new System.Drawing.Size(56, 39);
            this.SettingsPanel.TabIndex = 149;
            this.SettingsPanel.Visible = false;
            // 
            // ShellIntegrationCheckbox
            // 
            this.ShellIntegrationCheckbox.AutoSize = true;
            this.ShellIntegrationCheckbox.Location = new System.Drawing.Point(379, 174);
            this.ShellIntegrationCheckbox.Name = "ShellIntegrationCheckbox";
            this.ShellIntegrationCheckbox.Size = new System.Drawing.Size(101, 17);
            this.ShellIntegrationCheckbox.TabIndex = 187;
            this.ShellIntegrationCheckbox.Text = "Shell integration";
            this.ShellIntegrationCheckbox.UseVisualStyleBackColor = true;
            this.ShellIntegrationCheckbox.CheckedChanged += new System.EventHandler(this.ShellIntegrationCheckbox_CheckedChanged);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::PrivaLio.Properties.Resources.Edit;
            this.pictureBox3.Location = new System.Drawing.Point(148, 35);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.TabIndex = 186;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // LookupServicesCheckbox
            // 
            this.LookupServicesCheckbox.AutoSize = true;
            this.LookupServicesCheckbox.Location = new System.Drawing.Point(379, 150);
            this.LookupServicesCheckbox.Name = "LookupServicesCheckbox";
            this.LookupServicesCheckbox.Size = new System.Drawing.Size(104, 17);
            this.LookupServicesCheckbox.TabIndex = 44;
            this.LookupServicesCheckbox.Text = "Lookup services";
            this.LookupServicesCheckbox.UseVisualStyleBackColor = true;
            this.LookupServicesCheckbox.CheckedChanged += new System.EventHandler(this.LookupServicesCheckbox_CheckedChanged);
            // 
            // UploadUnknownCheckbox
            // 
            this.UploadUnknownCheckbox.AutoSize = true;
            this.UploadUnknownCheckbox.Location = new System.Drawing.Point(379, 127);
            this.UploadUnknownCheckbox.Name = "UploadUnknownCheckbox";
            this.UploadUnknownCheckbox.Size = new System.Drawing.Size(107, 17);
            this.UploadUnknownCheckbox.TabIndex = 43;
            this.UploadUnknownCheckbox.Text = "Upload unknown";
            this.UploadUnknownCheckbox.UseVisualStyleBackColor = true;
            this.UploadUnknownCheckbox.CheckedChanged += new System.EventHandler(this.UploadUnknownCheckbox_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label15.Location = new System.Drawing.Point(376, 105);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(33, 13);
            this.label15.TabIndex = 41;
            this.label15.Text = "Other";
            // 
            // CheckupQuickModeCheckbox
            // 
            this.CheckupQuickModeCheckbox.AutoSize = true;
            this.CheckupQuickModeCheckbox.Location = new System.Drawing.Point(211, 104);
            this.CheckupQuickModeCheckbox.Name = "CheckupQuickModeCheckbox";
            this.CheckupQuickModeCheckbox.Size = new System.Drawing.Size(84, 17);
            this.CheckupQuickModeCheckbox.TabIndex = 40;
            this.CheckupQuickModeCheckbox.Text = "Quick Mode";
            this.CheckupQuickModeCheckbox.UseVisualStyleBackColor = true;
            this.CheckupQuickModeCheckbox.CheckedChanged += new System.EventHandler(this.CheckupQuickModeCheckbox_CheckedChanged);
            // 
            // CheckupMediumCheckbox
            // 
            this.CheckupMediumCheckbox.AutoSize = true;
            this.CheckupMediumCheckbox.Location = new System.Drawing.Point(211, 81);
            this.CheckupMediumCheckbox.Name = "CheckupMediumCheckbox";
            this.CheckupMediumCheckbox.Size = new System.Drawing.Size(121, 17);
            this.CheckupMediumCheckbox.TabIndex = 30;
            this.CheckupMediumCheckbox.Text = "Advanced Checkup";
            this.CheckupMediumCheckbox.UseVisualStyleBackColor = true;
            this.CheckupMediumCheckbox.CheckedChanged += new System.EventHandler(this.CheckupMediumCheckbox_CheckedChanged);
            // 
            // CheckupLowCheckbox
            // 
            this.CheckupLowCheckbox.AutoSize = true;
            this.CheckupLowCheckbox.Location = new System.Drawing.Point(211, 58);
            this.CheckupLowCheckbox.Name = "CheckupLowCheckbox";
            this.CheckupLowCheckbox.Size = new System.Drawing.Size(105, 17);
            this.CheckupLowCheckbox.TabIndex = 29;
            this.CheckupLowCheckbox.Text = "Normal Checkup";
            this.CheckupLowCheckbox.UseVisualStyleBackColor = true;
            this.CheckupLowCheckbox.CheckedChanged += new System.EventHandler(this.CheckupLowCheckbox_CheckedChanged_1);
            // 
            // SilentModeCheckbox
            // 
            this.SilentModeCheckbox.AutoSize = true;
            this.SilentModeCheckbox.Location = new System.Drawing.Point(21, 174);
            this.SilentModeCheckbox.Name = "SilentModeCheckbox";
            this.SilentModeCheckbox.Size = new System.Drawing.Size(82, 17);
            this.SilentModeCheckbox.TabIndex = 23;
            this.SilentModeCheckbox.Text = "Silent Mode";
            this.SilentModeCheckbox.UseVisualStyleBackColor = true;
            this.SilentModeCheckbox.CheckedChanged += new System.EventHandler(this.SilentModeCheckbox_CheckedChanged);
            // 
            // CheckupStartupCheckbox
            // 
            this.CheckupStartupCheckbox.AutoSize = true;
            this.CheckupStartupCheckbox.Location = new System.Drawing.Point(211, 35);
            this.CheckupStartupCheckbox.Name = "CheckupStartupCheckbox";
            this.CheckupStartupCheckbox.Size = new System.Drawing.Size(95, 17);
            this.CheckupStartupCheckbox.TabIndex = 22;
            this.CheckupStartupCheckbox.Text = "Daily Checkup";
            this.CheckupStartupCheckbox.UseVisualStyleBackColor = true;
            this.CheckupStartupCheckbox.CheckedChanged += new System.EventHandler(this.CheckupStartupCheckbox_CheckedChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "English",
            "Estonian",
            "French",
            "German",
            "Serbian",
            "Polish",
            "Croatian",
            "Turkish",
            "Hungarian",
            "Azerbaijani"});
            this.comboBox1.Location = new System.Drawing.Point(211, 150);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 19;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label9.Location = new System.Drawing.Point(208, 128);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Language";
            // 
            // AutoDecisionCheckbox
            // 
            this.AutoDecisionCheckbox.AutoSize = true;
            this.AutoDecisionCheckbox.Location = new System.Drawing.Point(21, 150);
            this.AutoDecisionCheckbox.Name = "AutoDecisionCheckbox";
            this.AutoDecisionCheckbox.Size = new System.Drawing.Size(90, 17);
            this.AutoDecisionCheckbox.TabIndex = 17;
            this.AutoDecisionCheckbox.Text = "Auto decision";
            this.AutoDecisionCheckbox.UseVisualStyleBackColor = true;
            this.AutoDecisionCheckbox.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // NotifySafeCheckbox
            // 
            this.NotifySafeCheckbox.AutoSize = true;
            this.NotifySafeCheckbox.Location = new System.Drawing.Point(379, 81);
            this.NotifySafeCheckbox.Name = "NotifySafeCheckbox";
            this.NotifySafeCheckbox.Size = new System.Drawing.Size(85, 17);
            this.NotifySafeCheckbox.TabIndex = 16;
            this.NotifySafeCheckbox.Text = "Safe objects\r\n";
            this.NotifySafeCheckbox.UseVisualStyleBackColor = true;
            this.NotifySafeCheckbox.CheckedChanged += new System.EventHandler(this.NotifySafeCheckbox_CheckedChanged);
            // 
            // NotifySuspiciousCheckbox
            // 
            this.NotifySuspiciousCheckbox.AutoSize = true;
            this.NotifySuspiciousCheckbox.Location = new System.Drawing.Point(379, 58);
            this.NotifySuspiciousCheckbox.Name = "NotifySuspiciousCheckbox";
            this.NotifySuspiciousCheckbox.Size = new System.Drawing.Size(114, 17);
            this.NotifySuspiciousCheckbox.TabIndex = 15;
            this.NotifySuspiciousCheckbox.Text = "Suspicious objects\r\n";
            this.NotifySuspiciousCheckbox.UseVisualStyleBackColor = true;
            this.NotifySuspiciousCheckbox.CheckedChanged += new System.EventHandler(this.NotifySuspiciousCheckbox_CheckedChanged);
            // 
            // NotifyUnsafeCheckbox
            // 
            this.NotifyUnsafeCheckbox.AutoSize = true;
            this.NotifyUnsafeCheckbox.Enabled = false;
            this.NotifyUnsafeCheckbox.Location = new System.Drawing.Point(379, 35);
            this.NotifyUnsafeCheckbox.Name = "NotifyUnsafeCheckbox";
            this.NotifyUnsafeCheckbox.Size = new System.Drawing.Size(97, 17);
            this.NotifyUnsafeCheckbox.TabIndex = 14;
            this.NotifyUnsafeCheckbox.Text = "Unsafe objects\r\n";
            this.NotifyUnsafeCheckbox.UseVisualStyleBackColor = true;
            this.NotifyUnsafeCheckbox.CheckedChanged += new System.EventHandler(this.NotifyUnsafeCheckbox_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label7.Location = new System.Drawing.Point(376, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Notifications";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label2.Location = new System.Drawing.Point(208, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Checkup";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label1.Location = new System.Drawing.Point(18, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "General";
            // 
            // EnableProtectionCheckbox
            // 
            this.EnableProtectionCheckbox.AutoSize = true;
            this.EnableProtectionCheckbox.Location = new System.Drawing.Point(21, 35);
            this.EnableProtectionCheckbox.Name = "EnableProtectionCheckbox";
            this.EnableProtectionCheckbox.Size = new System.Drawing.Size(109, 17);
            this.EnableProtectionCheckbox.TabIndex = 4;
            this.EnableProtectionCheckbox.Text = "Enable protection";
            this.EnableProtectionCheckbox.UseVisualStyleBackColor = true;
            this.EnableProtectionCheckbox.CheckedChanged += new System.EventHandler(this.EnableProtectionCheckbox_CheckedChanged);
            // 
            // InstallUpdatesCheckbox
            // 
            this.InstallUpdatesCheckbox.AutoSize = true;
            this.InstallUpdatesCheckbox.Location = new System.Drawing.Point(21, 127);
            this.InstallUpdatesCheckbox.Name = "InstallUpdatesCheckbox";
            this.InstallUpdatesCheckbox.Size = new System.Drawing.Size(94, 17);
            this.InstallUpdatesCheckbox.TabIndex = 3;
            this.InstallUpdatesCheckbox.Text = "Install updates";
            this.InstallUpdatesCheckbox.UseVisualStyleBackColor = true;
            this.InstallUpdatesCheckbox.CheckedChanged += new System.EventHandler(this.InstallUpdatesCheckbox_CheckedChanged);
            // 
            // CheckUpdatesCheckbox
            // 
            this.CheckUpdatesCheckbox.AutoSize = true;
            this.CheckUpdatesCheckbox.Location = new System.Drawing.Point(21, 104);
            this.CheckUpdatesCheckbox.Name = "CheckUpdatesCheckbox";
            this.CheckUpdatesCheckbox.Size = new System.Drawing.Size(98, 17);
            this.CheckUpdatesCheckbox.TabIndex = 2;
            this.CheckUpdatesCheckbox.Text = "Check updates";
            this.CheckUpdatesCheckbox.UseVisualStyleBackColor = true;
            this.CheckUpdatesCheckbox.CheckedChanged += new System.EventHandler(this.CheckUpdatesCheckbox_CheckedChanged);
            // 
            // MinimizeonStartupCheckbox
            // 
            this.MinimizeonStartupCheckbox.AutoSize = true;
            this.MinimizeonStartupCheckbox.Location = new System.Drawing.Point(21, 81);
            this.MinimizeonStartupCheckbox.Name = "MinimizeonStartupCheckbox";
            this.MinimizeonStartupCheckbox.Size = new System.Drawing.Size(118, 17);
            this.MinimizeonStartupCheckbox.TabIndex = 1;
            this.MinimizeonStartupCheckbox.Text = "Minimize on Startup";
            this.MinimizeonStartupCheckbox.UseVisualStyleBackColor = true;
            this.MinimizeonStartupCheckbox.CheckedChanged += new System.EventHandler(this.MinimizeonStartupCheckbox_CheckedChanged);
            // 
            // StartonStartupCheckbox
            // 
            this.StartonStartupCheckbox.AutoSize = true;
            this.StartonStartupCheckbox.Location = new System.Drawing.Point(21, 58);
            this.StartonStartupCheckbox.Name = "StartonStartupCheckbox";
            this.StartonStartupCheckbox.Size = new System.Drawing.Size(117, 17);
            this.StartonStartupCheckbox.TabIndex = 0;
            this.StartonStartupCheckbox.Text = "Start with Windows";
            this.StartonStartupCheckbox.UseVisualStyleBackColor = true;
            this.StartonStartupCheckbox.CheckedChanged += new System.EventHandler(this.StartonStartupCheckbox_CheckedChanged);
            // 
            // ApplyButton
            // 
            this.ApplyButton.Location = new System.Drawing.Point(975, 209);
            this.ApplyButton.Name = "ApplyButton";
            this.ApplyButton.Size = new System.Drawing.Size(75, 23);
            this.ApplyButton.TabIndex = 150;
            this.ApplyButton.Text = "Apply";
            this.ApplyButton.UseVisualStyleBackColor = true;
            this.ApplyButton.Visible = false;
            this.ApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // CheckupAllFiles
            // 
            this.CheckupAllFiles.FormattingEnabled = true;
            this.CheckupAllFiles.Location = new System.Drawing.Point(645, 201);
            this.CheckupAllFiles.Name = "CheckupAllFiles";
            this.CheckupAllFiles.Size = new System.Drawing.Size(44, 17);
            this.CheckupAllFiles.TabIndex = 153;
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(782, 325);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(81, 20);
            this.textBox11.TabIndex = 155;
            // 
            // CheckupAllFiles2
            // 
            this.CheckupAllFiles2.FormattingEnabled = true;
            this.CheckupAllFiles2.Location = new System.Drawing.Point(695, 201);
            this.CheckupAllFiles2.Name = "CheckupAllFiles2";
            this.CheckupAllFiles2.Size = new System.Drawing.Size(43, 17);
            this.CheckupAllFiles2.TabIndex = 157;
            // 
            // SystemCheckup
            // 
            this.SystemCheckup.AllowDrop = true;
            this.SystemCheckup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10});
            this.SystemCheckup.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.SystemCheckup.Location = new System.Drawing.Point(41, 235);
            this.SystemCheckup.Name = "SystemCheckup";
            this.SystemCheckup.ShowItemToolTips = true;
            this.SystemCheckup.Size = new System.Drawing.Size(569, 216);
            this.SystemCheckup.TabIndex = 158;
            this.SystemCheckup.UseCompatibleStateImageBehavior = false;
            this.SystemCheckup.View = System.Windows.Forms.View.Details;
            this.SystemCheckup.Visible = false;
            this.SystemCheckup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SystemCheckup_MouseDown);
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Object";
            this.columnHeader9.Width = 390;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Classification";
            this.columnHeader10.Width = 136;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Location = new System.Drawing.Point(719, 407);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(12, 13);
            this.label33.TabIndex = 159;
            this.label33.Text = "\\";
            // 
            // CheckupMenu
            // 
            this.CheckupMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuItem3,
            this.menuItem4});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Text = "Block object";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "Ignore object";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.Text = "Add to Blacklist";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 3;
            this.menuItem4.Text = "Add to Whitelist";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // Allow
            // 
            this.Allow.FormattingEnabled = true;
            this.Allow.Location = new System.Drawing.Point(883, 341);
            this.Allow.Name = "Allow";
            this.Allow.Size = new System.Drawing.Size(81, 17);
            this.Allow.TabIndex = 162;
            // 
            // CheckupObjects
            // 
            this.CheckupObjects.AutoSize = true;
            this.CheckupObjects.BackColor = System.Drawing.Color.Transparent;
            this.CheckupObjects.Location = new System.Drawing.Point(985, 341);
            this.CheckupObjects.Name = "CheckupObjects";
            this.CheckupObjects.Size = new System.Drawing.Size(35, 13);
            this.CheckupObjects.TabIndex = 163;
            this.CheckupObjects.Text = "label1";
            // 
            // Percent
            // 
            this.Percent.AutoSize = true;
            this.Percent.BackColor = System.Drawing.Color.Transparent;
            this.Percent.Location = new System.Drawing.Point(985, 322);
            this.Percent.Name = "Percent";
            this.Percent.Size = new System.Drawing.Size(44, 13);
            this.Percent.TabIndex = 164;
            this.Percent.Text = "Percent";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(883, 318);
            this.progressBar1.MarqueeAnimationSpeed = 35;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(81, 15);
            this.progressBar1.TabIndex = 165;
            this.progressBar1.Visible = false;
            // 
            // OSInfo
            // 
            this.OSInfo.AutoSize = true;
            this.OSInfo.BackColor = System.Drawing.Color.Transparent;
            this.OSInfo.Location = new System.Drawing.Point(718, 339);
            this.OSInfo.Name = "OSInfo";
            this.OSInfo.Size = new System.Drawing.Size(35, 13);
            this.OSInfo.TabIndex = 166;
            this.OSInfo.Text = "label1";
            // 
            // listBox5
            // 
            this.listBox5.FormattingEnabled = true;
            this.listBox5.Location = new System.Drawing.Point(975, 128);
            this.listBox5.Name = "listBox5";
            this.listBox5.Size = new System.Drawing.Size(70, 17);
            this.listBox5.TabIndex = 167;
            // 
            // listBoxlisamine1
            // 
            this.listBoxlisamine1.FormattingEnabled = true;
            this.listBoxlisamine1.Location = new System.Drawing.Point(653, 318);
            this.listBoxlisamine1.Name = "listBoxlisamine1";
            this.listBoxlisamine1.Size = new System.Drawing.Size(53, 17);
            this.listBoxlisamine1.TabIndex = 168;
            // 
            // textBoxlisamine
            // 
            this.textBoxlisamine.Location = new System.Drawing.Point(653, 388);
            this.textBoxlisamine.Name = "textBoxlisamine";
            this.textBoxlisamine.Size = new System.Drawing.Size(55, 20);
            this.textBoxlisamine.TabIndex = 169;
            // 
            // SettingsBox
            // 
            this.SettingsBox.FormattingEnabled = true;
            this.SettingsBox.Items.AddRange(new object[] {
            "Protection Status: Yes",
            "Start with Windows: No",
            "Minimize on startup: No",
            "Language: English",
            "Check Updates: Yes",
            "Install Updates: No",
            "Checkup Report Suspicious: Yes",
            "Checkup Report Unknown: No",
            "Notify Safe: Yes",
            "Notify Unknown: Yes",
            "Notify Suspicious: Yes",
            "Notify Unsafe: Yes",
            "Auto Decision: No",
            "Start Checkup: No",
            "Normal Checkup: Yes",
            "Daily Checkup: No",
            "Quick Mode: No",
            "Upload Unknown: Yes",
            "Lookup Services: Yes",
            "Shell Integration: No"});
            this.SettingsBox.Location = new System.Drawing.Point(653, 364);
            this.SettingsBox.Name = "SettingsBox";
            this.SettingsBox.Size = new System.Drawing.Size(55, 17);
            this.SettingsBox.TabIndex = 170;
            // 
            // RequireAdmin
            // 
            this.RequireAdmin.AutoSize = true;
            this.RequireAdmin.BackColor = System.Drawing.Color.Transparent;
            this.RequireAdmin.Location = new System.Drawing.Point(718, 356);
            this.RequireAdmin.Name = "RequireAdmin";
            this.RequireAdmin.Size = new System.Drawing.Size(73, 13);
            this.RequireAdmin.TabIndex = 171;
            this.RequireAdmin.Text = "RequireAdmin";
            // 
            // CustomPanel
            // 
            this.CustomPanel.BackColor = System.Drawing.Color.White;
            this.CustomPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CustomPanel.Controls.Add(this.textBox4);
            this.CustomPanel.Controls.Add(this.label24);
            this.CustomPanel.Controls.Add(this.label23);
            this.CustomPanel.Controls.Add(this.textBox3);
            this.CustomPanel.Controls.Add(this.button4);
            this.CustomPanel.Controls.Add(this.button3);
            this.CustomPanel.Controls.Add(this.button2);
            this.CustomPanel.Controls.Add(this.button1);
            this.CustomPanel.Controls.Add(this.CustomTypes);
            this.CustomPanel.Controls.Add(this.label22);
            this.CustomPanel.Controls.Add(this.CustomArea);
            this.CustomPanel.Controls.Add(this.label10);
            this.CustomPanel.Location = new System.Drawing.Point(725, 273);
            this.CustomPanel.Name = "CustomPanel";
            this.CustomPanel.Size = new System.Drawing.Size(44, 39);
            this.CustomPanel.TabIndex = 22;
            this.CustomPanel.Visible = false;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(106, 133);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(252, 20);
            this.textBox4.TabIndex = 12;
            this.textBox4.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(15, 137);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(85, 13);
            this.label24.TabIndex = 11;
            this.label24.Text = "Directory to add:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(380, 136);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(67, 13);
            this.label23.TabIndex = 10;
            this.label23.Text = "Type to add:";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(447, 133);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(92, 20);
            this.textBox3.TabIndex = 9;
            this.textBox3.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(464, 170);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 8;
            this.button4.Text = "Remove";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(383, 170);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 7;
            this.button3.Text = "Add";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(99, 170);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 6;
            this.button2.Text = "Remove";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(18, 170);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "Add";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // CustomTypes
            // 
            this.CustomTypes.FormattingEnabled = true;
            this.CustomTypes.Items.AddRange(new object[] {
            ".exe",
            ".com",
            ".msi",
            ".sys",
            ".zip",
            ".rar",
            ".dll",
            ".bat",
            ".ade",
            ".adp",
            ".bas",
            ".chm",
            ".cmd",
            ".com",
            ".mdb",
            ".msi",
            ".msp",
            ".vb",
            ".vbs"});
            this.CustomTypes.Location = new System.Drawing.Point(383, 32);
            this.CustomTypes.Name = "CustomTypes";
            this.CustomTypes.Size = new System.Drawing.Size(156, 95);
            this.CustomTypes.TabIndex = 4;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(380, 14);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(106, 13);
            this.label22.TabIndex = 3;
            this.label22.Text = "File Types to analyze";
            // 
            // CustomArea
            // 
            this.CustomArea.FormattingEnabled = true;
            this.CustomArea.Location = new System.Drawing.Point(18, 32);
            this.CustomArea.Name = "CustomArea";
            this.CustomArea.Size = new System.Drawing.Size(340, 95);
            this.CustomArea.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(122, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "On-Access analyze area";
            // 
            // Checkuplabel1
            // 
            this.Checkuplabel1.AutoSize = true;
            this.Checkuplabel1.BackColor = System.Drawing.Color.Transparent;
            this.Checkuplabel1.Location = new System.Drawing.Point(718, 322);
            this.Checkuplabel1.Name = "Checkuplabel1";
            this.Checkuplabel1.Size = new System.Drawing.Size(41, 13);
            this.Checkuplabel1.TabIndex = 172;
            this.Checkuplabel1.Text = "label25";
            // 
            // Checkuplabel2
            // 
            this.Checkuplabel2.AutoSize = true;
            this.Checkuplabel2.BackColor = System.Drawing.Color.Transparent;
            this.Checkuplabel2.Location = new System.Drawing.Point(718, 375);
            this.Checkuplabel2.Name = "Checkuplabel2";
            this.Checkuplabel2.Size = new System.Drawing.Size(41, 13);
            this.Checkuplabel2.TabIndex = 173;
            this.Checkuplabel2.Text = "label28";
            // 
            // Checkuplabel3
            // 
            this.Checkuplabel3.AutoSize = true;
            this.Checkuplabel3.BackColor = System.Drawing.Color.Transparent;
            this.Checkuplabel3.Location = new System.Drawing.Point(718, 391);
            this.Checkuplabel3.Name = "Checkuplabel3";
            this.Checkuplabel3.Size = new System.Drawing.Size(41, 13);
            this.Checkuplabel3.TabIndex = 174;
            this.Checkuplabel3.Text = "label29";
            // 
            // CheckupTextbox
            // 
            this.CheckupTextbox.Location = new System.Drawing.Point(782, 273);
            this.CheckupTextbox.Name = "CheckupTextbox";
            this.CheckupTextbox.Size = new System.Drawing.Size(79, 20);
            this.CheckupTextbox.TabIndex = 175;
            // 
            // Checkup
            // 
            this.Checkup.Interval = 1;
            this.Checkup.Tick += new System.EventHandler(this.Checkup_Tick);
            // 
            // CheckupMD5
            // 
            this.CheckupMD5.Location = new System.Drawing.Point(782, 299);
            this.CheckupMD5.Name = "CheckupMD5";
            this.CheckupMD5.Size = new System.Drawing.Size(79, 20);
            this.CheckupMD5.TabIndex = 176;
            // 
            // StPa_I
            // 
            this.StPa_I.AutoSize = true;
            this.StPa_I.BackColor = System.Drawing.Color.Transparent;
            this.StPa_I.Location = new System.Drawing.Point(532, 208);
            this.StPa_I.Name = "StPa_I";
            this.StPa_I.Size = new System.Drawing.Size(9, 13);
            this.StPa_I.TabIndex = 179;
            this.StPa_I.Text = "|";
            this.StPa_I.Visible = false;
            // 
            // ResetButton
            // 
            this.ResetButton.Location = new System.Drawing.Point(883, 238);
            this.ResetButton.Name = "ResetButton";
            this.ResetButton.Size = new System.Drawing.Size(75, 23);
            this.ResetButton.TabIndex = 180;
            this.ResetButton.Text = "Reset";
            this.ResetButton.UseVisualStyleBackColor = true;
            this.ResetButton.Visible = false;
            this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // listBox6
            // 
            this.listBox6.FormattingEnabled = true;
            this.listBox6.Location = new System.Drawing.Point(769, 201);
            this.listBox6.Name = "listBox6";
            this.listBox6.Size = new System.Drawing.Size(53, 17);
            this.listBox6.TabIndex = 181;
            this.listBox6.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(718, 424);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 13);
            this.label13.TabIndex = 183;
            this.label13.Text = "Checkup";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(744, 407);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(15, 13);
            this.label14.TabIndex = 184;
            this.label14.Text = "%";
            // 
            // LanguageInformation
            // 
            this.LanguageInformation.BackColor = System.Drawing.Color.Transparent;
            this.LanguageInformation.Image = global::PrivaLio.Properties.Resources.United_States;
            this.LanguageInformation.Location = new System.Drawing.Point(85, 472);
            this.LanguageInformation.Name = "LanguageInformation";
            this.LanguageInformation.Size = new System.Drawing.Size(16, 16);
            this.LanguageInformation.TabIndex = 185;
            this.LanguageInformation.TabStop = false;
            this.LanguageInformation.Click += new System.EventHandler(this.LanguageInformation_Click);
            // 
            // ProcessesList
            // 
            this.ProcessesList.FormattingEnabled = true;
            this.ProcessesList.Location = new System.Drawing.Point(653, 341);
            this.ProcessesList.Name = "ProcessesList";
            this.ProcessesList.Size = new System.Drawing.Size(53, 17);
            this.ProcessesList.TabIndex = 186;
            this.ProcessesList.Visible = false;
            // 
            // ListProcesses
            // 
            this.ListProcesses.Interval = 1000;
            this.ListProcesses.Tick += new System.EventHandler(this.ListProcesses_Tick);
            // 
            // Info
            // 
            this.Info.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // Upload
            // 
            this.Upload.Enabled = true;
            this.Upload.Interval = 15000;
            this.Upload.Tick += new System.EventHandler(this.Upload_Tick);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker2_ProgressChanged);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // UnknownList
            // 
            this.UnknownList.FormattingEnabled = true;
            this.UnknownList.Location = new System.Drawing.Point(645, 224);
            this.UnknownList.Name = "UnknownList";
            this.UnknownList.Size = new System.Drawing.Size(46, 17);
            this.UnknownList.TabIndex = 188;
            // 
            // Unknown
            // 
            this.Unknown.Interval = 600000;
            this.Unknown.Tick += new System.EventHandler(this.Unknown_Tick);
            // 
            // UploadedList
            // 
            this.UploadedList.FormattingEnabled = true;
            this.UploadedList.Location = new System.Drawing.Point(695, 224);
            this.UploadedList.Name = "UploadedList";
            this.UploadedList.Size = new System.Drawing.Size(43, 17);
            this.UploadedList.TabIndex = 189;
            // 
            // Pause_Checkup
            // 
            this.Pause_Checkup.BackColor = System.Drawing.Color.Transparent;
            this.Pause_Checkup.Image = global::PrivaLio.Properties.Resources.pause;
            this.Pause_Checkup.Location = new System.Drawing.Point(547, 208);
            this.Pause_Checkup.Name = "Pause_Checkup";
            this.Pause_Checkup.Size = new System.Drawing.Size(16, 16);
            this.Pause_Checkup.TabIndex = 190;
            this.Pause_Checkup.TabStop = false;
            this.Pause_Checkup.Tag = "Pause";
            this.Pause_Checkup.Visible = false;
            this.Pause_Checkup.Click += new System.EventHandler(this.Pause_Checkup_Click);
            // 
            // Stop_Checkup
            // 
            this.Stop_Checkup.BackColor = System.Drawing.Color.Transparent;
            this.Stop_Checkup.Image = global::PrivaLio.Properties.Resources.stop;
            this.Stop_Checkup.Location = new System.Drawing.Point(510, 208);
            this.Stop_Checkup.Name = "Stop_Checkup";
            this.Stop_Checkup.Size = new System.Drawing.Size(16, 16);
            this.Stop_Checkup.TabIndex = 191;
            this.Stop_Checkup.TabStop = false;
            this.Stop_Checkup.Visible = false;
            this.Stop_Checkup.Click += new System.EventHandler(this.Stop_Checkup_Click);
            // 
            // Uploads
            // 
            this.Uploads.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader11});
            this.Uploads.Location = new System.Drawing.Point(797, 388);
            this.Uploads.Name = "Uploads";
            this.Uploads.Size = new System.Drawing.Size(86, 47);
            this.Uploads.TabIndex = 192;
            this.Uploads.UseCompatibleStateImageBehavior = false;
            this.Uploads.View = System.Windows.Forms.View.Details;
            this.Uploads.Visible = false;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Object";
            this.columnHeader8.Width = 380;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Status";
            this.columnHeader11.Width = 118;
            // 
            // Uploads_Add_Button
            // 
            this.Uploads_Add_Button.Location = new System.Drawing.Point(889, 388);
            this.Uploads_Add_Button.Name = "Uploads_Add_Button";
            this.Uploads_Add_Button.Size = new System.Drawing.Size(75, 23);
            this.Uploads_Add_Button.TabIndex = 193;
            this.Uploads_Add_Button.Text = "Add";
            this.Uploads_Add_Button.UseVisualStyleBackColor = true;
            this.Uploads_Add_Button.Visible = false;
            this.Uploads_Add_Button.Click += new System.EventHandler(this.Uploads_Add_Button_Click);
            // 
            // Uploads_Remove_Button
            // 
            this.Uploads_Remove_Button.Location = new System.Drawing.Point(889, 414);
            this.Uploads_Remove_Button.Name = "Uploads_Remove_Button";
            this.Uploads_Remove_Button.Size = new System.Drawing.Size(75, 23);
            this.Uploads_Remove_Button.TabIndex = 194;
            this.Uploads_Remove_Button.Text = "Remove";
            this.Uploads_Remove_Button.UseVisualStyleBackColor = true;
            this.Uploads_Remove_Button.Visible = false;
            this.Uploads_Remove_Button.Click += new System.EventHandler(this.Uploads_Remove_Button_Click);
            //
            // backgroundWorker3
            //
            this.backgroundWorker3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker3_DoWork);
            this.backgroundWorker3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker3_RunWorkerCompleted);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PrivaLio.Properties.Resources.PrivaLio_MainGUI;
            this.ClientSize = new System.Drawing.Size(618, 499);
            this.Controls.Add(this.Uploads_Remove_Button);
            this.Controls.Add(this.Uploads_Add_Button);
            this.Controls.Add(this.Uploads);
            this.Controls.Add(this.Stop_Checkup);
            this.Controls.Add(this.Pause_Checkup);
            this.Controls.Add(this.UploadedList);
            this.Controls.Add(this.UnknownList);
            this.Controls.Add(this.ProcessesList);
            this.Controls.Add(this.LanguageInformation);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.listBox6);
            this.Controls.Add(this.ResetButton);
            this.Controls.Add(this.StPa_I);
            this.Controls.Add(this.CheckupMD5);
            this.Controls.Add(this.CheckupTextbox);
            this.Controls.Add(this.Checkuplabel3);
            this.Controls.Add(this.Checkuplabel2);
            this.Controls.Add(this.Checkuplabel1);
            this.Controls.Add(this.CustomPanel);
            this.Controls.Add(this.RequireAdmin);
            this.Controls.Add(this.SettingsBox);
            this.Controls.Add(this.textBoxlisamine);
            this.Controls.Add(this.listBoxlisamine1);
            this.Controls.Add(this.listBox5);
            this.Controls.Add(this.OSInfo);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.Percent);
            this.Controls.Add(this.CheckupObjects);
            this.Controls.Add(this.Allow);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.CheckupAllFiles2);
            this.Controls.Add(this.textBox11);
            this.Controls.Add(this.CheckupAllFiles);
            this.Controls.Add(this.ApplyButton);
            this.Controls.Add(this.SettingsPanel);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.BlacklistAddButton);
            this.Controls.Add(this.BlacklistRemoveButton);
            this.Controls.Add(this.WhitelistAddButton);
            this.Controls.Add(this.WhitelistRemoveButton);
            this.Controls.Add(this.CheckupButton);
            this.Controls.Add(this.WhitelistButton);
            this.Controls.Add(this.BlacklistButton);
            this.Controls.Add(this.MainButton);
            this.Controls.Add(this.listBox2);
            this.Controls.Add(this.listBox4);
            this.Controls.Add(this.listBox3);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.LicenseInformation);
            this.Controls.Add(this.AboutInformation);
            this.Controls.Add(this.ProtectButton);
            this.Controls.Add(this.SettingsButton);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ProtectionStatus);
            this.Controls.Add(this.Whitelist);
            this.Controls.Add(this.SystemCheckup);
            this.Controls.Add(this.ActivityMonitor);
            this.Controls.Add(this.Blacklist);
            this.DataBindings.Add(new System.Windows.Forms.Binding("AccessibleRole", global::PrivaLio.Properties.Settings.Default, "ProgramSettings", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PrivaLio | 3.0.0.68";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Monitoring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LicenseInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AboutInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.SettingsPanel.ResumeLayout(false);
            this.SettingsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.CustomPanel.ResumeLayout(false);
            this.CustomPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pause_Checkup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stop_Checkup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label ProtectionStatus;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListView ActivityMonitor;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button ProtectButton;
        private System.Windows.Forms.Button SettingsButton;
        private System.IO.FileSystemWatcher Monitoring;
        private System.Windows.Forms.PictureBox LicenseInformation;
        private System.Windows.Forms.PictureBox AboutInformation;
        private System.Windows.Forms.NotifyIcon SysTrayIcon;
        private System.Windows.Forms.ContextMenu SysTrayMenu;
        private System.Windows.Forms.MenuItem Open;
        private System.Windows.Forms.MenuItem Protect;
        private System.Windows.Forms.MenuItem Silent_Mode;
        private System.Windows.Forms.MenuItem Website;
        private System.Windows.Forms.MenuItem Uninstall;
        private System.Windows.Forms.MenuItem Updates;
        private System.Windows.Forms.MenuItem Exit;
        private System.Windows.Forms.ListView Whitelist;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ListView Blacklist;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ContextMenu ActivityMonitorMenu;
        private System.Windows.Forms.MenuItem AMAtWhitelist;
        private System.Windows.Forms.MenuItem AMAtBlacklist;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem AMAObject;
        private System.Windows.Forms.MenuItem AMRObject;
        private System.Windows.Forms.MenuItem AMQObject;
        private System.Windows.Forms.MenuItem AMDObject;
        private System.Windows.Forms.MenuItem menuItem10;
        private System.Windows.Forms.MenuItem AMAnObject;
        private System.Windows.Forms.MenuItem AMAOtAn;
        private System.Windows.Forms.MenuItem AML;
        private System.Windows.Forms.MenuItem AMLVa;
        private System.Windows.Forms.MenuItem AMNi;
        private System.Windows.Forms.MenuItem OFL;
        private System.Windows.Forms.ContextMenu WhitelistMenu;
        private System.Windows.Forms.MenuItem WhitelistAnalyzeObject;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem WhitelistAddObject;
        private System.Windows.Forms.MenuItem WhitelistRemoveObject;
        private System.Windows.Forms.MenuItem WhitelistMoveObject;
        private System.Windows.Forms.MenuItem WhitelistQuarantineObject;
        private System.Windows.Forms.MenuItem WhitelistDeleteObject;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem WhitelistExport;
        private System.Windows.Forms.ContextMenu BlacklistMenu;
        private System.Windows.Forms.MenuItem BlacklistAddObject;
        private System.Windows.Forms.MenuItem BlacklistRemoveObject;
        private System.Windows.Forms.MenuItem BlacklistMoveObject;
        private System.Windows.Forms.MenuItem BlacklistQuarantineObject;
        private System.Windows.Forms.MenuItem BlacklistRestoreObject;
        private System.Windows.Forms.MenuItem BlacklistDeleteObject;
        private System.Windows.Forms.Timer ActiveMonitoring;
        private System.Windows.Forms.Timer HashCalculate;
        private System.Windows.Forms.Timer GetResult;
        private System.Windows.Forms.Timer FinalResult;
        private System.Windows.Forms.OpenFileDialog FileAdder;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.ListBox listBox4;
        private System.Windows.Forms.ListBox listBox3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button CheckupButton;
        private System.Windows.Forms.Button WhitelistButton;
        private System.Windows.Forms.Button BlacklistButton;
        private System.Windows.Forms.Button MainButton;
        private System.Windows.Forms.Button WhitelistAddButton;
        private System.Windows.Forms.Button WhitelistRemoveButton;
        private System.Windows.Forms.Button BlacklistAddButton;
        private System.Windows.Forms.Button BlacklistRemoveButton;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Panel SettingsPanel;
        private System.Windows.Forms.CheckBox ShellIntegrationCheckbox;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.CheckBox LookupServicesCheckbox;
        private System.Windows.Forms.CheckBox UploadUnknownCheckbox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox CheckupQuickModeCheckbox;
        private System.Windows.Forms.CheckBox CheckupMediumCheckbox;
        private System.Windows.Forms.CheckBox CheckupLowCheckbox;
        private System.Windows.Forms.CheckBox SilentModeCheckbox;
        private System.Windows.Forms.CheckBox CheckupStartupCheckbox;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox AutoDecisionCheckbox;
        private System.Windows.Forms.CheckBox NotifySafeCheckbox;
        private System.Windows.Forms.CheckBox NotifySuspiciousCheckbox;
        private System.Windows.Forms.CheckBox NotifyUnsafeCheckbox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox EnableProtectionCheckbox;
        private System.Windows.Forms.CheckBox InstallUpdatesCheckbox;
        private System.Windows.Forms.CheckBox CheckUpdatesCheckbox;
        private System.Windows.Forms.CheckBox MinimizeonStartupCheckbox;
        private System.Windows.Forms.CheckBox StartonStartupCheckbox;
        private System.Windows.Forms.Button ApplyButton;
        private System.Windows.Forms.ListBox CheckupAllFiles;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.ListBox CheckupAllFiles2;
        private System.Windows.Forms.ListView SystemCheckup;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ContextMenu CheckupMenu;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.ListBox Allow;
        private System.Windows.Forms.Label CheckupObjects;
        private System.Windows.Forms.Label Percent;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label OSInfo;
        private System.Windows.Forms.ListBox listBox5;
        private System.Windows.Forms.ListBox listBoxlisamine1;
        private System.Windows.Forms.TextBox textBoxlisamine;
        private System.Windows.Forms.ListBox SettingsBox;
        private System.Windows.Forms.Label RequireAdmin;
        private System.Windows.Forms.Panel CustomPanel;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ListBox CustomTypes;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ListBox CustomArea;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label Checkuplabel1;
        private System.Windows.Forms.Label Checkuplabel2;
        private System.Windows.Forms.Label Checkuplabel3;
        private System.Windows.Forms.TextBox CheckupTextbox;
        private System.Windows.Forms.Timer Checkup;
        private System.Windows.Forms.TextBox CheckupMD5;
        private System.Windows.Forms.Label StPa_I;
        private System.Windows.Forms.Button ResetButton;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ListBox listBox6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox LanguageInformation;
        private System.Windows.Forms.ListBox ProcessesList;
        private System.Windows.Forms.Timer ListProcesses;
        private System.Windows.Forms.ToolTip Info;
        private System.Windows.Forms.Timer Upload;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.Windows.Forms.ListBox UnknownList;
        private System.Windows.Forms.Timer Unknown;
        private System.Windows.Forms.ListBox UploadedList;
        private System.Windows.Forms.PictureBox Pause_Checkup;
        private System.Windows.Forms.PictureBox Stop_Checkup;
        private System.Windows.Forms.ListView Uploads;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.Button Uploads_Add_Button;
        private System.Windows.Forms.Button Uploads_Remove_Button;
        private System.ComponentModel.BackgroundWorker backgroundWorker3;
        private System.Windows.Forms.Button WhitelistQuarantineButton = new System.Windows.Forms.Button();
        private System.Windows.Forms.Button WhitelistDeleteButton = new System.Windows.Forms.Button();
        private System.Windows.Forms.Button BlacklistQuarantineButton = new System.Windows.Forms.Button();
        private System.Windows.Forms.Button BlacklistRestoreButton = new System.Windows.Forms.Button();
        private System.Windows.Forms.Button BlacklistDeleteButton = new System.Windows.Forms.Button();
    }
}
