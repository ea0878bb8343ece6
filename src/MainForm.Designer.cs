using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;


namespace Mail
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tbCMain = new System.Windows.Forms.TabControl();
            this.tpException = new System.Windows.Forms.TabPage();
            this.tpStatus = new System.Windows.Forms.TabPage();
            this.tpSmtp = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnImportSmtp = new System.Windows.Forms.Button();
            this.btnSaveSmtp = new System.Windows.Forms.Button();
            this.btnDeleteSmtp = new System.Windows.Forms.Button();
            this.lbSmtpHosts = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbEnableSSL = new System.Windows.Forms.CheckBox();
            this.btnUpdateSmtp = new System.Windows.Forms.Button();
            this.btnAddSmtp = new System.Windows.Forms.Button();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.tbAccount = new System.Windows.Forms.TextBox();
            this.tbSmtpPort = new System.Windows.Forms.TextBox();
            this.tbSmtpServer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tpMailConf = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnClearMailList = new System.Windows.Forms.Button();
            this.btnDeleteMailRecv = new System.Windows.Forms.Button();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.btnLoadMailConfig = new System.Windows.Forms.Button();
            this.btnSaveConfig = new System.Windows.Forms.Button();
            this.btnImportFromFile = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnAddRecver = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.tbRecver = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbMailRecver = new System.Windows.Forms.ListBox();
            this.tpSmsgConf = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnClearSmsList = new System.Windows.Forms.Button();
            this.btnDeleteSmsRecv = new System.Windows.Forms.Button();
            this.btnSaveAsSmsg = new System.Windows.Forms.Button();
            this.btnLoadSmsConfig = new System.Windows.Forms.Button();
            this.btnSaveConfSmsg = new System.Windows.Forms.Button();
            this.btnImportFormFileSmsg = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.btnAddSmsgRecver = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.tbSmsgRecver = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.lbSmsgRecver = new System.Windows.Forms.ListBox();
            this.tpContent = new System.Windows.Forms.TabPage();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.tbMailSubject = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.btnSaveContent = new System.Windows.Forms.Button();
            this.btnRestoreContent = new System.Windows.Forms.Button();
            this.tbContent = new System.Windows.Forms.TextBox();
            this.tpManuallySend = new System.Windows.Forms.TabPage();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnSendManully = new System.Windows.Forms.Button();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.cbSendManuallySmsg = new System.Windows.Forms.CheckBox();
            this.cbSendManuallyMail = new System.Windows.Forms.CheckBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.tbManuallyContent = new System.Windows.Forms.TextBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.btnModifyException = new System.Windows.Forms.Button();
            this.btnRestoreExeception = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cbShortMsg = new System.Windows.Forms.CheckBox();
            this.cbMail = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbBaudWidth = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbFlowPerDay = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tbTimesRemind = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tbHostDownDuration = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.btnMachClear = new System.Windows.Forms.Button();
            this.btnMachDel = new System.Windows.Forms.Button();
            this.btnMachSaveToFile = new System.Windows.Forms.Button();
            this.btnMachLoad = new System.Windows.Forms.Button();
            this.btnMachSave = new System.Windows.Forms.Button();
            this.btnLoadFromFile = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.picRun = new System.Windows.Forms.PictureBox();
            this.picStop = new System.Windows.Forms.PictureBox();
            this.btnStopMonitor = new System.Windows.Forms.Button();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.btnMachAdd = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.tbNewMachine = new System.Windows.Forms.TextBox();
            this.ofdtool = new System.Windows.Forms.OpenFileDialog();
            this.sfdtool = new System.Windows.Forms.SaveFileDialog();
            this.timerNotify = new System.Windows.Forms.Timer(this.components);
            this.timerPing = new System.Windows.Forms.Timer(this.components);
            this.dgvMachines = new System.Windows.Forms.DataGridView();
            this.colIPaddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.niMainProc = new System.Windows.Forms.NotifyIcon(this.components);
            this.cMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.displayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lbCompanyName = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lbCategory = new System.Windows.Forms.Label();
            this.lbVersion = new System.Windows.Forms.Label();
            this.lbPhone = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.tbCMain.SuspendLayout();
            this.tpException.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tpStatus.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStop)).BeginInit();
            this.groupBox20.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.tpSmtp.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tpMailConf.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tpSmsgConf.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tpContent.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tpManuallySend.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMachines)).BeginInit();
            this.cMenuStrip.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // tbCMain
            // 
            this.tbCMain.Controls.Add(this.tpException);
            this.tbCMain.Controls.Add(this.tpStatus);
            this.tbCMain.Controls.Add(this.tpSmtp);
            this.tbCMain.Controls.Add(this.tpMailConf);
            this.tbCMain.Controls.Add(this.tpSmsgConf);
            this.tbCMain.Controls.Add(this.tpContent);
            this.tbCMain.Controls.Add(this.tpManuallySend);
            this.tbCMain.Controls.Add(this.tabPage1);
            this.tbCMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCMain.Location = new System.Drawing.Point(0, 0);
            this.tbCMain.Name = "tbCMain";
            this.tbCMain.SelectedIndex = 0;
            this.tbCMain.Size = new System.Drawing.Size(476, 321);
            this.tbCMain.TabIndex = 0;
            // 
            // tpException
            // 
            this.tpException.Controls.Add(this.groupBox14);
            this.tpException.Controls.Add(this.groupBox8);
            this.tpException.Controls.Add(this.groupBox7);
            this.tpException.Controls.Add(this.groupBox6);
            this.tpException.Location = new System.Drawing.Point(4, 21);
            this.tpException.Name = "tpException";
            this.tpException.Padding = new System.Windows.Forms.Padding(3);
            this.tpException.Size = new System.Drawing.Size(468, 296);
            this.tpException.TabIndex = 0;
            this.tpException.Text = "异常条件";
            this.tpException.UseVisualStyleBackColor = true;
            // 
            // tpStatus
            // 
            this.tpStatus.Controls.Add(this.groupBox19);
            this.tpStatus.Controls.Add(this.dgvMachines);
            this.tpStatus.Controls.Add(this.groupBox20);
            this.tpStatus.Controls.Add(this.groupBox21);
            this.tpStatus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tpStatus.Location = new System.Drawing.Point(4, 21);
            this.tpStatus.Name = "tpStatus";
            this.tpStatus.Size = new System.Drawing.Size(468, 253);
            this.tpStatus.TabIndex = 6;
            this.tpStatus.Text = "主机列表";
            this.tpStatus.UseVisualStyleBackColor = true;
            // 
            // tpSmtp
            // 
            this.tpSmtp.Controls.Add(this.groupBox2);
            this.tpSmtp.Controls.Add(this.groupBox1);
            this.tpSmtp.Location = new System.Drawing.Point(4, 21);
            this.tpSmtp.Name = "tpSmtp";
            this.tpSmtp.Padding = new System.Windows.Forms.Padding(3);
            this.tpSmtp.Size = new System.Drawing.Size(468, 253);
            this.tpSmtp.TabIndex = 1;
            this.tpSmtp.Text = "SMTP配置";
            this.tpSmtp.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnImportSmtp);
            this.groupBox2.Controls.Add(this.btnSaveSmtp);
            this.groupBox2.Controls.Add(this.btnDeleteSmtp);
            this.groupBox2.Controls.Add(this.lbSmtpHosts);
            this.groupBox2.Location = new System.Drawing.Point(45, 23);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(154, 205);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "列表中的服务器";
            // 
            // btnImportSmtp
            // 
            this.btnImportSmtp.Location = new System.Drawing.Point(6, 175);
            this.btnImportSmtp.Name = "btnImportSmtp";
            this.btnImportSmtp.Size = new System.Drawing.Size(39, 23);
            this.btnImportSmtp.TabIndex = 1;
            this.btnImportSmtp.Text = "导入";
            this.btnImportSmtp.UseVisualStyleBackColor = true;
            this.btnImportSmtp.Click += new System.EventHandler(this.btnImportSmtp_Click);
            // 
            // btnSaveSmtp
            // 
            this.btnSaveSmtp.Location = new System.Drawing.Point(104, 175);
            this.btnSaveSmtp.Name = "btnSaveSmtp";
            this.btnSaveSmtp.Size = new System.Drawing.Size(41, 23);
            this.btnSaveSmtp.TabIndex = 1;
            this.btnSaveSmtp.Text = "保存";
            this.btnSaveSmtp.UseVisualStyleBackColor = true;
            this.btnSaveSmtp.Click += new System.EventHandler(this.btnSaveSmtp_Click);
            // 
            // btnDeleteSmtp
            // 
            this.btnDeleteSmtp.Location = new System.Drawing.Point(55, 175);
            this.btnDeleteSmtp.Name = "btnDeleteSmtp";
            this.btnDeleteSmtp.Size = new System.Drawing.Size(39, 23);
            this.btnDeleteSmtp.TabIndex = 6;
            this.btnDeleteSmtp.Text = "删除";
            this.btnDeleteSmtp.UseVisualStyleBackColor = true;
            this.btnDeleteSmtp.Click += new System.EventHandler(this.btnDeleteSmtp_Click);
            // 
            // lbSmtpHosts
            // 
            this.lbSmtpHosts.FormattingEnabled = true;
            this.lbSmtpHosts.ItemHeight = 12;
            this.lbSmtpHosts.Location = new System.Drawing.Point(6, 20);
            this.lbSmtpHosts.Name = "lbSmtpHosts";
            this.lbSmtpHosts.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbSmtpHosts.Size = new System.Drawing.Size(142, 148);
            this.lbSmtpHosts.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbEnableSSL);
            this.groupBox1.Controls.Add(this.btnUpdateSmtp);
            this.groupBox1.Controls.Add(this.btnAddSmtp);
            this.groupBox1.Controls.Add(this.tbPassword);
            this.groupBox1.Controls.Add(this.tbAccount);
            this.groupBox1.Controls.Add(this.tbSmtpPort);
            this.groupBox1.Controls.Add(this.tbSmtpServer);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(225, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 205);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SMTP信息";
            // 
            // cbEnableSSL
            // 
            this.cbEnableSSL.AutoSize = true;
            this.cbEnableSSL.Checked = true;
            this.cbEnableSSL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEnableSSL.Location = new System.Drawing.Point(53, 136);
            this.cbEnableSSL.Name = "cbEnableSSL";
            this.cbEnableSSL.Size = new System.Drawing.Size(66, 16);
            this.cbEnableSSL.TabIndex = 5;
            this.cbEnableSSL.Text = "通过SSL";
            this.cbEnableSSL.UseVisualStyleBackColor = true;
            // 
            // btnUpdateSmtp
            // 
            this.btnUpdateSmtp.Location = new System.Drawing.Point(41, 171);
            this.btnUpdateSmtp.Name = "btnUpdateSmtp";
            this.btnUpdateSmtp.Size = new System.Drawing.Size(53, 23);
            this.btnUpdateSmtp.TabIndex = 7;
            this.btnUpdateSmtp.Text = "更新";
            this.btnUpdateSmtp.UseVisualStyleBackColor = true;
            this.btnUpdateSmtp.Click += new System.EventHandler(this.btnUpdateSmtp_Click);
            // 
            // btnAddSmtp
            // 
            this.btnAddSmtp.Location = new System.Drawing.Point(113, 171);
            this.btnAddSmtp.Name = "btnAddSmtp";
            this.btnAddSmtp.Size = new System.Drawing.Size(55, 23);
            this.btnAddSmtp.TabIndex = 8;
            this.btnAddSmtp.Text = "添加";
            this.btnAddSmtp.UseVisualStyleBackColor = true;
            this.btnAddSmtp.Click += new System.EventHandler(this.btnAddSmtp_Click);
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(53, 106);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(140, 21);
            this.tbPassword.TabIndex = 4;
            this.tbPassword.Text = "YOUR_PASSWORD";
            // 
            // tbAccount
            // 
            this.tbAccount.Location = new System.Drawing.Point(53, 79);
            this.tbAccount.Name = "tbAccount";
            this.tbAccount.Size = new System.Drawing.Size(140, 21);
            this.tbAccount.TabIndex = 3;
            this.tbAccount.Text = "alertmonitor@mail.example";
            this.tbAccount.Enter += new System.EventHandler(this.tbAccount_Enter);
            // 
            // tbSmtpPort
            // 
            this.tbSmtpPort.Location = new System.Drawing.Point(53, 52);
            this.tbSmtpPort.Name = "tbSmtpPort";
            this.tbSmtpPort.Size = new System.Drawing.Size(140, 21);
            this.tbSmtpPort.TabIndex = 2;
            this.tbSmtpPort.Text = "587";
            // 
            // tbSmtpServer
            // 
            this.tbSmtpServer.Location = new System.Drawing.Point(54, 25);
            this.tbSmtpServer.Name = "tbSmtpServer";
            this.tbSmtpServer.Size = new System.Drawing.Size(140, 21);
            this.tbSmtpServer.TabIndex = 1;
            this.tbSmtpServer.Text = "smtp.gmail.com";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "端口号";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "密  码";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "服务器";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "帐  户";
            // 
            // tpMailConf
            // 
            this.tpMailConf.Controls.Add(this.groupBox5);
            this.tpMailConf.Controls.Add(this.groupBox4);
            this.tpMailConf.Controls.Add(this.groupBox3);
            this.tpMailConf.Location = new System.Drawing.Point(4, 21);
            this.tpMailConf.Name = "tpMailConf";
            this.tpMailConf.Size = new System.Drawing.Size(468, 253);
            this.tpMailConf.TabIndex = 2;
            this.tpMailConf.Text = "邮件列表";
            this.tpMailConf.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnClearMailList);
            this.groupBox5.Controls.Add(this.btnDeleteMailRecv);
            this.groupBox5.Controls.Add(this.btnSaveAs);
            this.groupBox5.Controls.Add(this.btnLoadMailConfig);
            this.groupBox5.Controls.Add(this.btnSaveConfig);
            this.groupBox5.Controls.Add(this.btnImportFromFile);
            this.groupBox5.Location = new System.Drawing.Point(249, 116);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(171, 120);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "操作";
            // 
            // btnClearMailList
            // 
            this.btnClearMailList.Location = new System.Drawing.Point(89, 25);
            this.btnClearMailList.Name = "btnClearMailList";
            this.btnClearMailList.Size = new System.Drawing.Size(75, 23);
            this.btnClearMailList.TabIndex = 3;
            this.btnClearMailList.Text = "清空";
            this.btnClearMailList.UseVisualStyleBackColor = true;
            this.btnClearMailList.Click += new System.EventHandler(this.btnClearMailList_Click);
            // 
            // btnDeleteMailRecv
            // 
            this.btnDeleteMailRecv.Location = new System.Drawing.Point(8, 25);
            this.btnDeleteMailRecv.Name = "btnDeleteMailRecv";
            this.btnDeleteMailRecv.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteMailRecv.TabIndex = 3;
            this.btnDeleteMailRecv.Text = "删除";
            this.btnDeleteMailRecv.UseVisualStyleBackColor = true;
            this.btnDeleteMailRecv.Click += new System.EventHandler(this.btnDeleteMailRecv_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Location = new System.Drawing.Point(89, 83);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAs.TabIndex = 3;
            this.btnSaveAs.Text = "另存到文件";
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnLoadMailConfig
            // 
            this.btnLoadMailConfig.Location = new System.Drawing.Point(8, 54);
            this.btnLoadMailConfig.Name = "btnLoadMailConfig";
            this.btnLoadMailConfig.Size = new System.Drawing.Size(75, 23);
            this.btnLoadMailConfig.TabIndex = 2;
            this.btnLoadMailConfig.Text = "加载配置";
            this.btnLoadMailConfig.UseVisualStyleBackColor = true;
            this.btnLoadMailConfig.Click += new System.EventHandler(this.btnLoadMailConfig_Click);
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.Location = new System.Drawing.Point(89, 54);
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.Size = new System.Drawing.Size(75, 23);
            this.btnSaveConfig.TabIndex = 2;
            this.btnSaveConfig.Text = "保存配置";
            this.btnSaveConfig.UseVisualStyleBackColor = true;
            this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // btnImportFromFile
            // 
            this.btnImportFromFile.Location = new System.Drawing.Point(8, 83);
            this.btnImportFromFile.Name = "btnImportFromFile";
            this.btnImportFromFile.Size = new System.Drawing.Size(75, 23);
            this.btnImportFromFile.TabIndex = 1;
            this.btnImportFromFile.Text = "从文件导入";
            this.btnImportFromFile.UseVisualStyleBackColor = true;
            this.btnImportFromFile.Click += new System.EventHandler(this.btnImportFromFile_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnAddRecver);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.tbRecver);
            this.groupBox4.Location = new System.Drawing.Point(249, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(171, 97);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "操作";
            // 
            // btnAddRecver
            // 
            this.btnAddRecver.Location = new System.Drawing.Point(107, 63);
            this.btnAddRecver.Name = "btnAddRecver";
            this.btnAddRecver.Size = new System.Drawing.Size(58, 23);
            this.btnAddRecver.TabIndex = 2;
            this.btnAddRecver.Text = "添加";
            this.btnAddRecver.UseVisualStyleBackColor = true;
            this.btnAddRecver.Click += new System.EventHandler(this.btnAddRecver_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "收件人";
            // 
            // tbRecver
            // 
            this.tbRecver.Location = new System.Drawing.Point(16, 36);
            this.tbRecver.Name = "tbRecver";
            this.tbRecver.Size = new System.Drawing.Size(149, 21);
            this.tbRecver.TabIndex = 0;
            this.tbRecver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRecver_KeyDown);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lbMailRecver);
            this.groupBox3.Location = new System.Drawing.Point(40, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(168, 224);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "收信人";
            // 
            // lbMailRecver
            // 
            this.lbMailRecver.FormattingEnabled = true;
            this.lbMailRecver.ItemHeight = 12;
            this.lbMailRecver.Location = new System.Drawing.Point(6, 21);
            this.lbMailRecver.Name = "lbMailRecver";
            this.lbMailRecver.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbMailRecver.Size = new System.Drawing.Size(156, 196);
            this.lbMailRecver.TabIndex = 0;
            // 
            // tpSmsgConf
            // 
            this.tpSmsgConf.Controls.Add(this.groupBox9);
            this.tpSmsgConf.Controls.Add(this.groupBox10);
            this.tpSmsgConf.Controls.Add(this.groupBox11);
            this.tpSmsgConf.Location = new System.Drawing.Point(4, 21);
            this.tpSmsgConf.Name = "tpSmsgConf";
            this.tpSmsgConf.Size = new System.Drawing.Size(468, 253);
            this.tpSmsgConf.TabIndex = 3;
            this.tpSmsgConf.Text = "手机列表";
            this.tpSmsgConf.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btnClearSmsList);
            this.groupBox9.Controls.Add(this.btnDeleteSmsRecv);
            this.groupBox9.Controls.Add(this.btnSaveAsSmsg);
            this.groupBox9.Controls.Add(this.btnLoadSmsConfig);
            this.groupBox9.Controls.Add(this.btnSaveConfSmsg);
            this.groupBox9.Controls.Add(this.btnImportFormFileSmsg);
            this.groupBox9.Location = new System.Drawing.Point(249, 116);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(171, 120);
            this.groupBox9.TabIndex = 5;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "操作";
            // 
            // btnClearSmsList
            // 
            this.btnClearSmsList.Location = new System.Drawing.Point(89, 25);
            this.btnClearSmsList.Name = "btnClearSmsList";
            this.btnClearSmsList.Size = new System.Drawing.Size(75, 23);
            this.btnClearSmsList.TabIndex = 3;
            this.btnClearSmsList.Text = "清空";
            this.btnClearSmsList.UseVisualStyleBackColor = true;
            this.btnClearSmsList.Click += new System.EventHandler(this.btnClearSmsRecv_Click);
            // 
            // btnDeleteSmsRecv
            // 
            this.btnDeleteSmsRecv.Location = new System.Drawing.Point(8, 25);
            this.btnDeleteSmsRecv.Name = "btnDeleteSmsRecv";
            this.btnDeleteSmsRecv.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteSmsRecv.TabIndex = 3;
            this.btnDeleteSmsRecv.Text = "删除";
            this.btnDeleteSmsRecv.UseVisualStyleBackColor = true;
            this.btnDeleteSmsRecv.Click += new System.EventHandler(this.btnDeleteSmsRecv_Click);
            // 
            // btnSaveAsSmsg
            // 
            this.btnSaveAsSmsg.Location = new System.Drawing.Point(89, 83);
            this.btnSaveAsSmsg.Name = "btnSaveAsSmsg";
            this.btnSaveAsSmsg.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAsSmsg.TabIndex = 0;
            this.btnSaveAsSmsg.Text = "另存到文件";
            this.btnSaveAsSmsg.UseVisualStyleBackColor = true;
            this.btnSaveAsSmsg.Click += new System.EventHandler(this.btnSaveAsSmsg_Click);
            // 
            // btnLoadSmsConfig
            // 
            this.btnLoadSmsConfig.Location = new System.Drawing.Point(8, 54);
            this.btnLoadSmsConfig.Name = "btnLoadSmsConfig";
            this.btnLoadSmsConfig.Size = new System.Drawing.Size(75, 23);
            this.btnLoadSmsConfig.TabIndex = 0;
            this.btnLoadSmsConfig.Text = "加载配置";
            this.btnLoadSmsConfig.UseVisualStyleBackColor = true;
            this.btnLoadSmsConfig.Click += new System.EventHandler(this.btnLoadSmsConfig_Click);
            // 
            // btnSaveConfSmsg
            // 
            this.btnSaveConfSmsg.Location = new System.Drawing.Point(89, 54);
            this.btnSaveConfSmsg.Name = "btnSaveConfSmsg";
            this.btnSaveConfSmsg.Size = new System.Drawing.Size(75, 23);
            this.btnSaveConfSmsg.TabIndex = 0;
            this.btnSaveConfSmsg.Text = "保存配置";
            this.btnSaveConfSmsg.UseVisualStyleBackColor = true;
            this.btnSaveConfSmsg.Click += new System.EventHandler(this.btnSaveConfSmsg_Click);
            // 
            // btnImportFormFileSmsg
            // 
            this.btnImportFormFileSmsg.Location = new System.Drawing.Point(8, 83);
            this.btnImportFormFileSmsg.Name = "btnImportFormFileSmsg";
            this.btnImportFormFileSmsg.Size = new System.Drawing.Size(75, 23);
            this.btnImportFormFileSmsg.TabIndex = 0;
            this.btnImportFormFileSmsg.Text = "从文件导入";
            this.btnImportFormFileSmsg.UseVisualStyleBackColor = true;
            this.btnImportFormFileSmsg.Click += new System.EventHandler(this.btnImportFormFileSmsg_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.btnAddSmsgRecver);
            this.groupBox10.Controls.Add(this.label12);
            this.groupBox10.Controls.Add(this.tbSmsgRecver);
            this.groupBox10.Location = new System.Drawing.Point(249, 12);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(171, 97);
            this.groupBox10.TabIndex = 4;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "操作";
            // 
            // btnAddSmsgRecver
            // 
            this.btnAddSmsgRecver.Location = new System.Drawing.Point(107, 63);
            this.btnAddSmsgRecver.Name = "btnAddSmsgRecver";
            this.btnAddSmsgRecver.Size = new System.Drawing.Size(58, 23);
            this.btnAddSmsgRecver.TabIndex = 2;
            this.btnAddSmsgRecver.Text = "添加";
            this.btnAddSmsgRecver.UseVisualStyleBackColor = true;
            this.btnAddSmsgRecver.Click += new System.EventHandler(this.btnAddSmsgRecver_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 1;
            this.label12.Text = "收信人";
            // 
            // tbSmsgRecver
            // 
            this.tbSmsgRecver.Location = new System.Drawing.Point(16, 36);
            this.tbSmsgRecver.Name = "tbSmsgRecver";
            this.tbSmsgRecver.Size = new System.Drawing.Size(149, 21);
            this.tbSmsgRecver.TabIndex = 0;
            this.tbSmsgRecver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSmsgRecver_KeyDown);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.lbSmsgRecver);
            this.groupBox11.Location = new System.Drawing.Point(40, 12);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(168, 224);
            this.groupBox11.TabIndex = 3;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "收信人";
            // 
            // lbSmsgRecver
            // 
            this.lbSmsgRecver.FormattingEnabled = true;
            this.lbSmsgRecver.ItemHeight = 12;
            this.lbSmsgRecver.Location = new System.Drawing.Point(6, 21);
            this.lbSmsgRecver.Name = "lbSmsgRecver";
            this.lbSmsgRecver.Size = new System.Drawing.Size(156, 196);
            this.lbSmsgRecver.TabIndex = 0;
            // 
            // tpContent
            // 
            this.tpContent.Controls.Add(this.groupBox18);
            this.tpContent.Controls.Add(this.groupBox13);
            this.tpContent.Controls.Add(this.groupBox12);
            this.tpContent.Location = new System.Drawing.Point(4, 21);
            this.tpContent.Name = "tpContent";
            this.tpContent.Size = new System.Drawing.Size(468, 253);
            this.tpContent.TabIndex = 4;
            this.tpContent.Text = "警报信息";
            this.tpContent.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.tbMailSubject);
            this.groupBox18.Controls.Add(this.label15);
            this.groupBox18.Location = new System.Drawing.Point(47, 66);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(371, 35);
            this.groupBox18.TabIndex = 1;
            this.groupBox18.TabStop = false;
            // 
            // tbMailSubject
            // 
            this.tbMailSubject.Location = new System.Drawing.Point(58, 10);
            this.tbMailSubject.MaxLength = 20;
            this.tbMailSubject.Name = "tbMailSubject";
            this.tbMailSubject.Size = new System.Drawing.Size(297, 21);
            this.tbMailSubject.TabIndex = 1;
            this.tbMailSubject.Text = "来自聚生网管的邮件通知";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "标题";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label13);
            this.groupBox13.Location = new System.Drawing.Point(46, 7);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(372, 59);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "说明";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(15, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(342, 39);
            this.label13.TabIndex = 0;
            this.label13.Text = "当您设置的异常条件满足时，软件将会向您发送以下内容的邮件或者短信。$IP和$SEC是两个变量，分别代表被检测主机的IP地址和未响应时间。";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.btnSaveContent);
            this.groupBox12.Controls.Add(this.btnRestoreContent);
            this.groupBox12.Controls.Add(this.tbContent);
            this.groupBox12.Location = new System.Drawing.Point(46, 101);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(372, 139);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "内容";
            // 
            // btnSaveContent
            // 
            this.btnSaveContent.Location = new System.Drawing.Point(282, 109);
            this.btnSaveContent.Name = "btnSaveContent";
            this.btnSaveContent.Size = new System.Drawing.Size(75, 23);
            this.btnSaveContent.TabIndex = 2;
            this.btnSaveContent.Text = "修改";
            this.btnSaveContent.UseVisualStyleBackColor = true;
            this.btnSaveContent.Click += new System.EventHandler(this.btnSaveContent_Click);
            // 
            // btnRestoreContent
            // 
            this.btnRestoreContent.Location = new System.Drawing.Point(164, 109);
            this.btnRestoreContent.Name = "btnRestoreContent";
            this.btnRestoreContent.Size = new System.Drawing.Size(75, 23);
            this.btnRestoreContent.TabIndex = 1;
            this.btnRestoreContent.Text = "恢复";
            this.btnRestoreContent.UseVisualStyleBackColor = true;
            this.btnRestoreContent.Click += new System.EventHandler(this.btnRestoreContent_Click);
            // 
            // tbContent
            // 
            this.tbContent.Location = new System.Drawing.Point(17, 17);
            this.tbContent.MaxLength = 40;
            this.tbContent.Multiline = true;
            this.tbContent.Name = "tbContent";
            this.tbContent.Size = new System.Drawing.Size(340, 86);
            this.tbContent.TabIndex = 0;
            this.tbContent.Text = "您好，系统检测到$IP已经$SEC秒没有响应了，请管理员检查！";
            // 
            // tpManuallySend
            // 
            this.tpManuallySend.Controls.Add(this.groupBox17);
            this.tpManuallySend.Controls.Add(this.groupBox16);
            this.tpManuallySend.Controls.Add(this.groupBox15);
            this.tpManuallySend.Location = new System.Drawing.Point(4, 21);
            this.tpManuallySend.Name = "tpManuallySend";
            this.tpManuallySend.Size = new System.Drawing.Size(468, 253);
            this.tpManuallySend.TabIndex = 5;
            this.tpManuallySend.Text = "手动发送";
            this.tpManuallySend.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label14);
            this.groupBox17.Controls.Add(this.btnSendManully);
            this.groupBox17.Location = new System.Drawing.Point(70, 192);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(325, 42);
            this.groupBox17.TabIndex = 2;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "操作";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(209, 12);
            this.label14.TabIndex = 1;
            this.label14.Text = "发送给邮件和短信配置列表中的收信人";
            // 
            // btnSendManully
            // 
            this.btnSendManully.Location = new System.Drawing.Point(231, 13);
            this.btnSendManully.Name = "btnSendManully";
            this.btnSendManully.Size = new System.Drawing.Size(75, 23);
            this.btnSendManully.TabIndex = 0;
            this.btnSendManully.Text = "发送";
            this.btnSendManully.UseVisualStyleBackColor = true;
            this.btnSendManully.Click += new System.EventHandler(this.btnSendManully_Click);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.cbSendManuallySmsg);
            this.groupBox16.Controls.Add(this.cbSendManuallyMail);
            this.groupBox16.Location = new System.Drawing.Point(70, 14);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(325, 52);
            this.groupBox16.TabIndex = 1;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "发送方式";
            // 
            // cbSendManuallySmsg
            // 
            this.cbSendManuallySmsg.AutoSize = true;
            this.cbSendManuallySmsg.Checked = true;
            this.cbSendManuallySmsg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSendManuallySmsg.Location = new System.Drawing.Point(200, 23);
            this.cbSendManuallySmsg.Name = "cbSendManuallySmsg";
            this.cbSendManuallySmsg.Size = new System.Drawing.Size(72, 16);
            this.cbSendManuallySmsg.TabIndex = 1;
            this.cbSendManuallySmsg.Text = "发送短信";
            this.cbSendManuallySmsg.UseVisualStyleBackColor = true;
            // 
            // cbSendManuallyMail
            // 
            this.cbSendManuallyMail.AutoSize = true;
            this.cbSendManuallyMail.Checked = true;
            this.cbSendManuallyMail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSendManuallyMail.Location = new System.Drawing.Point(33, 23);
            this.cbSendManuallyMail.Name = "cbSendManuallyMail";
            this.cbSendManuallyMail.Size = new System.Drawing.Size(72, 16);
            this.cbSendManuallyMail.TabIndex = 0;
            this.cbSendManuallyMail.Text = "发送邮件";
            this.cbSendManuallyMail.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.tbManuallyContent);
            this.groupBox15.Location = new System.Drawing.Point(70, 69);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(325, 115);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "发送内容";
            // 
            // tbManuallyContent
            // 
            this.tbManuallyContent.Location = new System.Drawing.Point(22, 18);
            this.tbManuallyContent.MaxLength = 70;
            this.tbManuallyContent.Multiline = true;
            this.tbManuallyContent.Name = "tbManuallyContent";
            this.tbManuallyContent.Size = new System.Drawing.Size(284, 84);
            this.tbManuallyContent.TabIndex = 0;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.btnModifyException);
            this.groupBox14.Controls.Add(this.btnRestoreExeception);
            this.groupBox14.Location = new System.Drawing.Point(22, 198);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(419, 40);
            this.groupBox14.TabIndex = 1;
            this.groupBox14.TabStop = false;
            // 
            // btnModifyException
            // 
            this.btnModifyException.Location = new System.Drawing.Point(224, 11);
            this.btnModifyException.Name = "btnModifyException";
            this.btnModifyException.Size = new System.Drawing.Size(75, 23);
            this.btnModifyException.TabIndex = 0;
            this.btnModifyException.Text = "确定";
            this.btnModifyException.UseVisualStyleBackColor = true;
            this.btnModifyException.Click += new System.EventHandler(this.btnModifyException_Click);
            // 
            // btnRestoreExeception
            // 
            this.btnRestoreExeception.Location = new System.Drawing.Point(43, 11);
            this.btnRestoreExeception.Name = "btnRestoreExeception";
            this.btnRestoreExeception.Size = new System.Drawing.Size(75, 23);
            this.btnRestoreExeception.TabIndex = 0;
            this.btnRestoreExeception.Text = "恢复";
            this.btnRestoreExeception.UseVisualStyleBackColor = true;
            this.btnRestoreExeception.Click += new System.EventHandler(this.btnRestoreExeception_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.cbShortMsg);
            this.groupBox8.Controls.Add(this.cbMail);
            this.groupBox8.Location = new System.Drawing.Point(22, 153);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(419, 44);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "通知方式";
            // 
            // cbShortMsg
            // 
            this.cbShortMsg.AutoSize = true;
            this.cbShortMsg.Checked = true;
            this.cbShortMsg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShortMsg.Location = new System.Drawing.Point(218, 20);
            this.cbShortMsg.Name = "cbShortMsg";
            this.cbShortMsg.Size = new System.Drawing.Size(72, 16);
            this.cbShortMsg.TabIndex = 1;
            this.cbShortMsg.Text = "短信通知";
            this.cbShortMsg.UseVisualStyleBackColor = true;
            // 
            // cbMail
            // 
            this.cbMail.AutoSize = true;
            this.cbMail.Checked = true;
            this.cbMail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMail.Location = new System.Drawing.Point(46, 20);
            this.cbMail.Name = "cbMail";
            this.cbMail.Size = new System.Drawing.Size(72, 16);
            this.cbMail.TabIndex = 0;
            this.cbMail.Text = "邮件通知";
            this.cbMail.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.tbBaudWidth);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.label7);
            this.groupBox7.Controls.Add(this.tbFlowPerDay);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Location = new System.Drawing.Point(22, 80);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(419, 69);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "带宽与流量";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(288, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 5;
            this.label8.Text = "K";
            // 
            // tbBaudWidth
            // 
            this.tbBaudWidth.Enabled = false;
            this.tbBaudWidth.Location = new System.Drawing.Point(192, 41);
            this.tbBaudWidth.MaxLength = 10;
            this.tbBaudWidth.Name = "tbBaudWidth";
            this.tbBaudWidth.Size = new System.Drawing.Size(89, 21);
            this.tbBaudWidth.TabIndex = 4;
            this.tbBaudWidth.Text = "200";
            this.tbBaudWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(25, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(161, 12);
            this.label9.TabIndex = 3;
            this.label9.Text = "异常条件：主机网络带宽大于";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(288, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "M";
            // 
            // tbFlowPerDay
            // 
            this.tbFlowPerDay.Enabled = false;
            this.tbFlowPerDay.Location = new System.Drawing.Point(192, 15);
            this.tbFlowPerDay.MaxLength = 10;
            this.tbFlowPerDay.Name = "tbFlowPerDay";
            this.tbFlowPerDay.Size = new System.Drawing.Size(89, 21);
            this.tbFlowPerDay.TabIndex = 1;
            this.tbFlowPerDay.Text = "256";
            this.tbFlowPerDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(149, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "异常条件：主机日流量大于";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.tbTimesRemind);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.tbHostDownDuration);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Location = new System.Drawing.Point(23, 8);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(418, 68);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "连通性";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(193, 47);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 12);
            this.label18.TabIndex = 5;
            this.label18.Text = "次";
            // 
            // tbTimesRemind
            // 
            this.tbTimesRemind.Enabled = false;
            this.tbTimesRemind.Location = new System.Drawing.Point(146, 41);
            this.tbTimesRemind.Name = "tbTimesRemind";
            this.tbTimesRemind.Size = new System.Drawing.Size(39, 21);
            this.tbTimesRemind.TabIndex = 4;
            this.tbTimesRemind.Tag = "";
            this.tbTimesRemind.Text = "1";
            this.tbTimesRemind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(27, 47);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(113, 12);
            this.label17.TabIndex = 3;
            this.label17.Text = "当发现异常时，提醒";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(98, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(257, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "秒内发现主机没有活动时，认为该主机已经停机";
            // 
            // tbHostDownDuration
            // 
            this.tbHostDownDuration.Enabled = false;
            this.tbHostDownDuration.Location = new System.Drawing.Point(50, 18);
            this.tbHostDownDuration.MaxLength = 10;
            this.tbHostDownDuration.Name = "tbHostDownDuration";
            this.tbHostDownDuration.Size = new System.Drawing.Size(42, 21);
            this.tbHostDownDuration.TabIndex = 1;
            this.tbHostDownDuration.Text = "10";
            this.tbHostDownDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(27, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "当";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.btnMachClear);
            this.groupBox20.Controls.Add(this.btnMachDel);
            this.groupBox20.Controls.Add(this.btnMachSaveToFile);
            this.groupBox20.Controls.Add(this.btnMachLoad);
            this.groupBox20.Controls.Add(this.btnMachSave);
            this.groupBox20.Controls.Add(this.btnLoadFromFile);
            this.groupBox20.Location = new System.Drawing.Point(246, 132);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(171, 103);
            this.groupBox20.TabIndex = 4;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "操作";
            // 
            // btnMachClear
            // 
            this.btnMachClear.Location = new System.Drawing.Point(89, 19);
            this.btnMachClear.Name = "btnMachClear";
            this.btnMachClear.Size = new System.Drawing.Size(75, 23);
            this.btnMachClear.TabIndex = 3;
            this.btnMachClear.Text = "清空";
            this.btnMachClear.UseVisualStyleBackColor = true;
            this.btnMachClear.Click += new System.EventHandler(this.btnMachClear_Click);
            // 
            // btnMachDel
            // 
            this.btnMachDel.Location = new System.Drawing.Point(8, 19);
            this.btnMachDel.Name = "btnMachDel";
            this.btnMachDel.Size = new System.Drawing.Size(75, 23);
            this.btnMachDel.TabIndex = 3;
            this.btnMachDel.Text = "删除";
            this.btnMachDel.UseVisualStyleBackColor = true;
            this.btnMachDel.Click += new System.EventHandler(this.btnMachDel_Click);
            // 
            // btnMachSaveToFile
            // 
            this.btnMachSaveToFile.Location = new System.Drawing.Point(89, 77);
            this.btnMachSaveToFile.Name = "btnMachSaveToFile";
            this.btnMachSaveToFile.Size = new System.Drawing.Size(75, 23);
            this.btnMachSaveToFile.TabIndex = 3;
            this.btnMachSaveToFile.Text = "另存到文件";
            this.btnMachSaveToFile.UseVisualStyleBackColor = true;
            this.btnMachSaveToFile.Click += new System.EventHandler(this.btnMachSaveToFile_Click);
            // 
            // btnMachLoad
            // 
            this.btnMachLoad.Location = new System.Drawing.Point(8, 48);
            this.btnMachLoad.Name = "btnMachLoad";
            this.btnMachLoad.Size = new System.Drawing.Size(75, 23);
            this.btnMachLoad.TabIndex = 2;
            this.btnMachLoad.Text = "加载配置";
            this.btnMachLoad.UseVisualStyleBackColor = true;
            this.btnMachLoad.Click += new System.EventHandler(this.btnMachLoad_Click);
            // 
            // btnMachSave
            // 
            this.btnMachSave.Location = new System.Drawing.Point(89, 48);
            this.btnMachSave.Name = "btnMachSave";
            this.btnMachSave.Size = new System.Drawing.Size(75, 23);
            this.btnMachSave.TabIndex = 2;
            this.btnMachSave.Text = "保存配置";
            this.btnMachSave.UseVisualStyleBackColor = true;
            this.btnMachSave.Click += new System.EventHandler(this.btnMachSave_Click);
            // 
            // btnLoadFromFile
            // 
            this.btnLoadFromFile.Location = new System.Drawing.Point(8, 77);
            this.btnLoadFromFile.Name = "btnLoadFromFile";
            this.btnLoadFromFile.Size = new System.Drawing.Size(75, 23);
            this.btnLoadFromFile.TabIndex = 1;
            this.btnLoadFromFile.Text = "从文件导入";
            this.btnLoadFromFile.UseVisualStyleBackColor = true;
            this.btnLoadFromFile.Click += new System.EventHandler(this.btnLoadFromFile_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.picRun);
            this.groupBox19.Controls.Add(this.picStop);
            this.groupBox19.Controls.Add(this.btnStopMonitor);
            this.groupBox19.Location = new System.Drawing.Point(246, 80);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(171, 46);
            this.groupBox19.TabIndex = 5;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "监视";
            // 
            // picRun
            // 
            this.picRun.Image = global::Mail.Properties.Resources.远程重启图标;
            this.picRun.Location = new System.Drawing.Point(29, 13);
            this.picRun.Name = "picRun";
            this.picRun.Size = new System.Drawing.Size(39, 28);
            this.picRun.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picRun.TabIndex = 6;
            this.picRun.TabStop = false;
            // 
            // picStop
            // 
            this.picStop.Image = global::Mail.Properties.Resources.run;
            this.picStop.Location = new System.Drawing.Point(29, 13);
            this.picStop.Name = "picStop";
            this.picStop.Size = new System.Drawing.Size(39, 28);
            this.picStop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStop.TabIndex = 6;
            this.picStop.TabStop = false;
            this.picStop.Visible = false;
            // 
            // btnStopMonitor
            // 
            this.btnStopMonitor.Location = new System.Drawing.Point(88, 17);
            this.btnStopMonitor.Name = "btnStopMonitor";
            this.btnStopMonitor.Size = new System.Drawing.Size(75, 23);
            this.btnStopMonitor.TabIndex = 3;
            this.btnStopMonitor.Text = "正在监控";
            this.btnStopMonitor.UseVisualStyleBackColor = true;
            this.btnStopMonitor.Click += new System.EventHandler(this.btnStopMonitor_Click);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.btnMachAdd);
            this.groupBox21.Controls.Add(this.label16);
            this.groupBox21.Controls.Add(this.tbNewMachine);
            this.groupBox21.Location = new System.Drawing.Point(246, 15);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(171, 64);
            this.groupBox21.TabIndex = 3;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "操作";
            // 
            // btnMachAdd
            // 
            this.btnMachAdd.Location = new System.Drawing.Point(125, 35);
            this.btnMachAdd.Name = "btnMachAdd";
            this.btnMachAdd.Size = new System.Drawing.Size(42, 23);
            this.btnMachAdd.TabIndex = 2;
            this.btnMachAdd.Text = "添加";
            this.btnMachAdd.UseVisualStyleBackColor = true;
            this.btnMachAdd.Click += new System.EventHandler(this.btnMachAdd_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(2, 19);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 1;
            this.label16.Text = "IP地址";
            // 
            // tbNewMachine
            // 
            this.tbNewMachine.Location = new System.Drawing.Point(4, 36);
            this.tbNewMachine.Name = "tbNewMachine";
            this.tbNewMachine.Size = new System.Drawing.Size(120, 21);
            this.tbNewMachine.TabIndex = 0;
            this.tbNewMachine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbNewMachine_KeyDown);
            // 
            // ofdtool
            // 
            this.ofdtool.FileName = "smtp.xml";
            // 
            // timerNotify
            // 
            this.timerNotify.Interval = 600000;
            this.timerNotify.Tick += new System.EventHandler(this.timerNotify_Tick);
            // 
            // timerPing
            // 
            this.timerPing.Interval = 10000;
            this.timerPing.Tick += new System.EventHandler(this.timerPing_Tick);
            // 
            // dgvMachines
            // 
            this.dgvMachines.AllowUserToAddRows = false;
            this.dgvMachines.AllowUserToDeleteRows = false;
            this.dgvMachines.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvMachines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMachines.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPaddr,
            this.colStatus});
            this.dgvMachines.Location = new System.Drawing.Point(50, 15);
            this.dgvMachines.Name = "dgvMachines";
            this.dgvMachines.ReadOnly = true;
            this.dgvMachines.RowHeadersVisible = false;
            this.dgvMachines.RowHeadersWidth = 28;
            this.dgvMachines.RowTemplate.Height = 23;
            this.dgvMachines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMachines.Size = new System.Drawing.Size(170, 222);
            this.dgvMachines.TabIndex = 0;
            // 
            // colIPaddr
            // 
            this.colIPaddr.HeaderText = "IP地址";
            this.colIPaddr.Name = "colIPaddr";
            this.colIPaddr.ReadOnly = true;
            this.colIPaddr.Width = 117;
            // 
            // colStatus
            // 
            this.colStatus.HeaderText = "状态";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStatus.Width = 50;
            // 
            // niMainProc
            // 
            this.niMainProc.BalloonTipText = "进程最小化到托盘区";
            this.niMainProc.BalloonTipTitle = "聚生网管警报工具";
            this.niMainProc.ContextMenuStrip = this.cMenuStrip;
            this.niMainProc.Icon = ((System.Drawing.Icon)(resources.GetObject("niMainProc.Icon")));
            this.niMainProc.Text = "聚生网管异常报警工具";
            this.niMainProc.Visible = true;
            this.niMainProc.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.niMainProc_MouseDoubleClick);
            // 
            // cMenuStrip
            // 
            this.cMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.displayToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.cMenuStrip.Name = "cMenuStrip";
            this.cMenuStrip.Size = new System.Drawing.Size(119, 48);
            // 
            // displayToolStripMenuItem
            // 
            this.displayToolStripMenuItem.Name = "displayToolStripMenuItem";
            this.displayToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.displayToolStripMenuItem.Text = "显示程序";
            this.displayToolStripMenuItem.Click += new System.EventHandler(this.displayToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.exitToolStripMenuItem.Text = "退出程序";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.lbCategory);
            this.tabPage1.Controls.Add(this.lbVersion);
            this.tabPage1.Controls.Add(this.lbPhone);
            this.tabPage1.Controls.Add(this.lbCompanyName);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.pictureBox3);
            this.tabPage1.Controls.Add(this.pictureBox2);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(468, 253);
            this.tabPage1.TabIndex = 7;
            this.tabPage1.Text = "关于";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lbCompanyName
            // 
            this.lbCompanyName.AutoSize = true;
            this.lbCompanyName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCompanyName.Location = new System.Drawing.Point(35, 103);
            this.lbCompanyName.Name = "lbCompanyName";
            this.lbCompanyName.Size = new System.Drawing.Size(0, 12);
            this.lbCompanyName.TabIndex = 27;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(74, 72);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(263, 12);
            this.label22.TabIndex = 25;
            this.label22.Text = "版本类别： 聚生网管局域网主机警报工具试用版";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(74, 49);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 12);
            this.label23.TabIndex = 24;
            this.label23.Text = "版本号：v1.0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(119, 212);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(149, 12);
            this.label24.TabIndex = 30;
            this.label24.Text = "联系电话： 010-00000000";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(119, 171);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(191, 12);
            this.label25.TabIndex = 29;
            this.label25.Text = "联系信箱： support@monitor-tool.example";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(119, 133);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(203, 12);
            this.label26.TabIndex = 28;
            this.label26.Text = "官方网站： http://www.monitor-tool.example";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(47, 97);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 26;
            this.label27.Text = "联系方式";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Mail.Properties.Resources.site1;
            this.pictureBox1.Location = new System.Drawing.Point(74, 122);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(39, 32);
            this.pictureBox1.TabIndex = 33;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Mail.Properties.Resources.mail1;
            this.pictureBox2.Location = new System.Drawing.Point(74, 160);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(39, 36);
            this.pictureBox2.TabIndex = 32;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Mail.Properties.Resources.新图片;
            this.pictureBox3.Location = new System.Drawing.Point(74, 202);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(39, 32);
            this.pictureBox3.TabIndex = 31;
            this.pictureBox3.TabStop = false;
            // 
            // lbCategory
            // 
            this.lbCategory.AutoSize = true;
            this.lbCategory.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCategory.Location = new System.Drawing.Point(144, 62);
            this.lbCategory.Name = "lbCategory";
            this.lbCategory.Size = new System.Drawing.Size(0, 12);
            this.lbCategory.TabIndex = 36;
            // 
            // lbVersion
            // 
            this.lbVersion.AutoSize = true;
            this.lbVersion.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbVersion.Location = new System.Drawing.Point(144, 39);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(0, 12);
            this.lbVersion.TabIndex = 35;
            // 
            // lbPhone
            // 
            this.lbPhone.AutoSize = true;
            this.lbPhone.Location = new System.Drawing.Point(173, 212);
            this.lbPhone.Name = "lbPhone";
            this.lbPhone.Size = new System.Drawing.Size(0, 12);
            this.lbPhone.TabIndex = 34;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(47, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 22;
            this.label19.Text = "版本信息";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label20.Location = new System.Drawing.Point(105, 101);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(312, 1);
            this.label20.TabIndex = 21;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label21.Location = new System.Drawing.Point(103, 30);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(315, 1);
            this.label21.TabIndex = 37;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 321);
            this.Controls.Add(this.tbCMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "聚生网管局域网主机异常警报工具";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.tbCMain.ResumeLayout(false);
            this.tpException.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tpStatus.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStop)).EndInit();
            this.groupBox20.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.tpSmtp.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tpMailConf.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.tpSmsgConf.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.tpContent.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tpManuallySend.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMachines)).EndInit();
            this.cMenuStrip.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TabControl tbCMain;
        private TabPage tpException;
        private TabPage tpSmtp;
        private TabPage tpMailConf;
        private TabPage tpSmsgConf;
        private Label label3;
        private Label label2;
        private Label label1;
        private GroupBox groupBox1;
        private TextBox tbPassword;
        private TextBox tbAccount;
        private TextBox tbSmtpPort;
        private TextBox tbSmtpServer;
        private Label label4;
        private GroupBox groupBox2;
        private Button btnDeleteSmtp;
        private Button btnAddSmtp;
        private ListBox lbSmtpHosts;
        private Button btnUpdateSmtp;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        private GroupBox groupBox5;
        private Button btnAddRecver;
        private Label label5;
        private TextBox tbRecver;
        private ListBox lbMailRecver;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private GroupBox groupBox8;
        private CheckBox cbShortMsg;
        private CheckBox cbMail;
        private Label label8;
        private TextBox tbBaudWidth;
        private Label label9;
        private Label label7;
        private TextBox tbFlowPerDay;
        private Label label6;
        private TextBox tbHostDownDuration;
        private Label label10;
        private Label label11;
        private GroupBox groupBox9;
        private Button btnSaveConfSmsg;
        private Button btnImportFormFileSmsg;
        private GroupBox groupBox10;
        private Button btnAddSmsgRecver;
        private Label label12;
        private TextBox tbSmsgRecver;
        private GroupBox groupBox11;
        private ListBox lbSmsgRecver;
        private TabPage tpContent;
        private GroupBox groupBox13;
        private GroupBox groupBox12;
        private Label label13;
        private TextBox tbContent;
        private Button btnSaveAsSmsg;
        private Button btnSaveContent;
        private Button btnRestoreContent;
        private GroupBox groupBox14;
        private Button btnModifyException;
        private Button btnRestoreExeception;
        private Button btnSaveAs;
        private Button btnSaveConfig;
        private Button btnImportFromFile;
        private TabPage tpManuallySend;
        private GroupBox groupBox15;
        private GroupBox groupBox16;
        private CheckBox cbSendManuallySmsg;
        private CheckBox cbSendManuallyMail;
        private TextBox tbManuallyContent;
        private GroupBox groupBox17;
        private Label label14;
        private Button btnSendManully;
        private CheckBox cbEnableSSL;
        private Button btnImportSmtp;
        private Button btnSaveSmtp;
        private Button btnDeleteMailRecv;
        private Button btnDeleteSmsRecv;
        private OpenFileDialog ofdtool;
        private SaveFileDialog sfdtool;
        private Button btnLoadMailConfig;
        private Button btnLoadSmsConfig;
        private Button btnClearMailList;
        private Button btnClearSmsList;
        private GroupBox groupBox18;
        private TextBox tbMailSubject;
        private Label label15;
        private Timer timerNotify;
        private Timer timerPing;
        private TabPage tpStatus;
        private GroupBox groupBox20;
        private Button btnMachClear;
        private Button btnMachDel;
        private Button btnMachSaveToFile;
        private Button btnMachLoad;
        private Button btnMachSave;
        private Button btnLoadFromFile;
        private GroupBox groupBox21;
        private Button btnMachAdd;
        private Label label16;
        private TextBox tbNewMachine;
        private DataGridView dgvMachines;
        private DataGridViewTextBoxColumn colIPaddr;
        private DataGridViewTextBoxColumn colStatus;
        private Label label17;
        private Label label18;
        private TextBox tbTimesRemind;
        private GroupBox groupBox19;
        private Button btnStopMonitor;
        private NotifyIcon niMainProc;
        private ContextMenuStrip cMenuStrip;
        private ToolStripMenuItem displayToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private TabPage tabPage1;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label lbCategory;
        private Label lbVersion;
        private Label lbPhone;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private Label lbCompanyName;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private PictureBox picRun;
        private PictureBox picStop;
    }
}
