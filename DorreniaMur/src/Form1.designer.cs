using System.Windows.Forms;

namespace DorreNia
{
  partial class Form1
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.lblVirtualServerTitle = new System.Windows.Forms.Label();
      this.tabVirtualServer = new System.Windows.Forms.TabControl();
      this.tabPageStatus = new System.Windows.Forms.TabPage();
      this.btnSendMessage = new System.Windows.Forms.Button();
      this.txtSendMessage = new System.Windows.Forms.TextBox();
      this.groupBoxChannelViewer = new System.Windows.Forms.GroupBox();
      this.treeChannelViewer = new System.Windows.Forms.TreeView();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.label18 = new System.Windows.Forms.Label();
      this.lblServerPort = new System.Windows.Forms.Label();
      this.lblServerOnline = new System.Windows.Forms.Label();
      this.label16 = new System.Windows.Forms.Label();
      this.lblServerSlots = new System.Windows.Forms.Label();
      this.btnStopServer = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.btnBackup = new System.Windows.Forms.Button();
      this.btnRestore = new System.Windows.Forms.Button();
      this.btnRefreshStatus = new System.Windows.Forms.Button();
      this.btnStartServer = new System.Windows.Forms.Button();
      this.tabPageSettings = new System.Windows.Forms.TabPage();
      this.panelSettings = new System.Windows.Forms.Panel();
      this.label4 = new System.Windows.Forms.Label();
      this.chkServerAllowPing = new System.Windows.Forms.CheckBox();
      this.label2 = new System.Windows.Forms.Label();
      this.cmbServerDefaultChannel = new System.Windows.Forms.ComboBox();
      this.txtServerMotd = new System.Windows.Forms.TextBox();
      this.label17 = new System.Windows.Forms.Label();
      this.txtServerName = new System.Windows.Forms.TextBox();
      this.chkServerAllowHtml = new System.Windows.Forms.CheckBox();
      this.txtServerPassword = new System.Windows.Forms.TextBox();
      this.label15 = new System.Windows.Forms.Label();
      this.txtServerAdminPassword = new System.Windows.Forms.TextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.btnServerSaveSettings = new System.Windows.Forms.Button();
      this.btnServerAdvancedSettings = new System.Windows.Forms.Button();
      this.panelServerAdvancedSettings = new System.Windows.Forms.Panel();
      this.lblBandwidth = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.txtServerRegisterHostname = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.txtServerRegisterPassword = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.txtServerRegisterUrl = new System.Windows.Forms.TextBox();
      this.lblServerUserRegex = new System.Windows.Forms.Label();
      this.txtServerUserRegex = new System.Windows.Forms.TextBox();
      this.chkServerRememberChannel = new System.Windows.Forms.CheckBox();
      this.label23 = new System.Windows.Forms.Label();
      this.label22 = new System.Windows.Forms.Label();
      this.txtServerChannelRegex = new System.Windows.Forms.TextBox();
      this.label21 = new System.Windows.Forms.Label();
      this.txtServerMaxMsgLength = new System.Windows.Forms.TextBox();
      this.label20 = new System.Windows.Forms.Label();
      this.txtServerMaxUsersPerChannel = new System.Windows.Forms.TextBox();
      this.label19 = new System.Windows.Forms.Label();
      this.txtServerTimeout = new System.Windows.Forms.TextBox();
      this.btnSaveCertificate = new System.Windows.Forms.Button();
      this.chkServerSertificate = new System.Windows.Forms.CheckBox();
      this.label10 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.tbServerBandwidth = new System.Windows.Forms.TrackBar();
      this.tabPageLogs = new System.Windows.Forms.TabPage();
      this.label3 = new System.Windows.Forms.Label();
      this.txtLogLines = new System.Windows.Forms.TextBox();
      this.btnReloadLog = new System.Windows.Forms.Button();
      this.txtLog = new System.Windows.Forms.TextBox();
      this.btnNewServer = new System.Windows.Forms.Button();
      this.btnEditServer = new System.Windows.Forms.Button();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.listViewVirtualServers = new System.Windows.Forms.ListView();
      this.columnId = new System.Windows.Forms.ColumnHeader();
      this.columnPort = new System.Windows.Forms.ColumnHeader();
      this.columnSlots = new System.Windows.Forms.ColumnHeader();
      this.menuStrip = new System.Windows.Forms.MenuStrip();
      this.murmurServersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.lblStatusBar = new System.Windows.Forms.Label();
      this.panelServerInfo = new System.Windows.Forms.Panel();
      this.lblServerId = new System.Windows.Forms.Label();
      this.txtServerId = new System.Windows.Forms.TextBox();
      this.label13 = new System.Windows.Forms.Label();
      this.txtServerPort = new System.Windows.Forms.TextBox();
      this.label14 = new System.Windows.Forms.Label();
      this.txtServerSlots = new System.Windows.Forms.TextBox();
      this.btnServerInfoDelete = new System.Windows.Forms.Button();
      this.btnServerInfoCancel = new System.Windows.Forms.Button();
      this.btnServerInfoSave = new System.Windows.Forms.Button();
      this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.murmurServersToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.lblNewVersion = new System.Windows.Forms.ToolStripMenuItem();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.tabVirtualServer.SuspendLayout();
      this.tabPageStatus.SuspendLayout();
      this.groupBoxChannelViewer.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.tabPageSettings.SuspendLayout();
      this.panelSettings.SuspendLayout();
      this.panelServerAdvancedSettings.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbServerBandwidth)).BeginInit();
      this.tabPageLogs.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.menuStrip.SuspendLayout();
      this.panelServerInfo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // lblVirtualServerTitle
      // 
      this.lblVirtualServerTitle.AutoSize = true;
      this.lblVirtualServerTitle.Location = new System.Drawing.Point(8, 3);
      this.lblVirtualServerTitle.Name = "lblVirtualServerTitle";
      this.lblVirtualServerTitle.Size = new System.Drawing.Size(88, 15);
      this.lblVirtualServerTitle.TabIndex = 0;
      this.lblVirtualServerTitle.Text = "Virtual Servers:";
      // 
      // tabVirtualServer
      // 
      this.tabVirtualServer.Controls.Add(this.tabPageStatus);
      this.tabVirtualServer.Controls.Add(this.tabPageSettings);
      this.tabVirtualServer.Controls.Add(this.tabPageLogs);
      this.tabVirtualServer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabVirtualServer.Location = new System.Drawing.Point(0, 0);
      this.tabVirtualServer.Name = "tabVirtualServer";
      this.tabVirtualServer.SelectedIndex = 0;
      this.tabVirtualServer.Size = new System.Drawing.Size(487, 381);
      this.tabVirtualServer.TabIndex = 3;
      this.tabVirtualServer.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabVirtualServer_Selected);
      // 
      // tabPageStatus
      // 
      this.tabPageStatus.Controls.Add(this.btnSendMessage);
      this.tabPageStatus.Controls.Add(this.txtSendMessage);
      this.tabPageStatus.Controls.Add(this.groupBoxChannelViewer);
      this.tabPageStatus.Controls.Add(this.groupBox2);
      this.tabPageStatus.Controls.Add(this.btnStopServer);
      this.tabPageStatus.Controls.Add(this.groupBox1);
      this.tabPageStatus.Controls.Add(this.btnRefreshStatus);
      this.tabPageStatus.Controls.Add(this.btnStartServer);
      this.tabPageStatus.Location = new System.Drawing.Point(4, 22);
      this.tabPageStatus.Name = "tabPageStatus";
      this.tabPageStatus.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageStatus.Size = new System.Drawing.Size(479, 355);
      this.tabPageStatus.TabIndex = 0;
      this.tabPageStatus.Text = "Status";
      this.tabPageStatus.UseVisualStyleBackColor = true;
      this.tabPageStatus.Click += new System.EventHandler(this.tabPageStatus_Click);
      // 
      // btnSendMessage
      // 
      this.btnSendMessage.Location = new System.Drawing.Point(412, 321);
      this.btnSendMessage.Name = "btnSendMessage";
      this.btnSendMessage.Size = new System.Drawing.Size(56, 25);
      this.btnSendMessage.TabIndex = 15;
      this.btnSendMessage.Text = "Send";
      this.toolTip1.SetToolTip(this.btnSendMessage, "Message all users on this server");
      this.btnSendMessage.UseVisualStyleBackColor = true;
      this.btnSendMessage.Click += new System.EventHandler(this.btnSendMessage_Click);
      // 
      // txtSendMessage
      // 
      this.txtSendMessage.Location = new System.Drawing.Point(201, 323);
      this.txtSendMessage.Name = "txtSendMessage";
      this.txtSendMessage.Size = new System.Drawing.Size(205, 20);
      this.txtSendMessage.TabIndex = 14;
      this.txtSendMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSendMessage_KeyDown);
      // 
      // groupBoxChannelViewer
      // 
      this.groupBoxChannelViewer.Controls.Add(this.treeChannelViewer);
      this.groupBoxChannelViewer.Location = new System.Drawing.Point(201, 6);
      this.groupBoxChannelViewer.Name = "groupBoxChannelViewer";
      this.groupBoxChannelViewer.Size = new System.Drawing.Size(267, 311);
      this.groupBoxChannelViewer.TabIndex = 13;
      this.groupBoxChannelViewer.TabStop = false;
      this.groupBoxChannelViewer.Text = "Channel Viewer";
      // 
      // treeChannelViewer
      // 
      this.treeChannelViewer.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.treeChannelViewer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeChannelViewer.ImageIndex = 0;
      this.treeChannelViewer.ImageList = this.imageList1;
      this.treeChannelViewer.Location = new System.Drawing.Point(3, 16);
      this.treeChannelViewer.Name = "treeChannelViewer";
      this.treeChannelViewer.SelectedImageIndex = 0;
      this.treeChannelViewer.ShowLines = false;
      this.treeChannelViewer.Size = new System.Drawing.Size(261, 292);
      this.treeChannelViewer.TabIndex = 0;
      this.treeChannelViewer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeChannelViewer_MouseMove);
      // 
      // imageList1
      // 
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.Add("mumble", Properties.Resources.mumble);
      this.imageList1.Images.Add("channel_off", Properties.Resources.channel_off);
      this.imageList1.Images.Add("channel_on", Properties.Resources.channel_on);
      this.imageList1.Images.Add("channel_linked", Properties.Resources.channel_linked);
      this.imageList1.Images.Add("user", Properties.Resources.user);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.label18);
      this.groupBox2.Controls.Add(this.lblServerPort);
      this.groupBox2.Controls.Add(this.lblServerOnline);
      this.groupBox2.Controls.Add(this.label16);
      this.groupBox2.Controls.Add(this.lblServerSlots);
      this.groupBox2.Location = new System.Drawing.Point(21, 6);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(165, 107);
      this.groupBox2.TabIndex = 12;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "General";
      // 
      // label18
      // 
      this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label18.Location = new System.Drawing.Point(13, 50);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(70, 20);
      this.label18.TabIndex = 7;
      this.label18.Text = "Port:";
      this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblServerPort
      // 
      this.lblServerPort.AutoSize = true;
      this.lblServerPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblServerPort.Location = new System.Drawing.Point(81, 50);
      this.lblServerPort.Name = "lblServerPort";
      this.lblServerPort.Size = new System.Drawing.Size(23, 25);
      this.lblServerPort.TabIndex = 8;
      this.lblServerPort.Text = "0";
      // 
      // lblServerOnline
      // 
      this.lblServerOnline.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblServerOnline.Location = new System.Drawing.Point(6, 19);
      this.lblServerOnline.Name = "lblServerOnline";
      this.lblServerOnline.Size = new System.Drawing.Size(153, 20);
      this.lblServerOnline.TabIndex = 4;
      this.lblServerOnline.Text = "0";
      this.lblServerOnline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label16
      // 
      this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label16.Location = new System.Drawing.Point(13, 74);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(70, 20);
      this.label16.TabIndex = 5;
      this.label16.Text = "Slots:";
      this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblServerSlots
      // 
      this.lblServerSlots.AutoSize = true;
      this.lblServerSlots.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblServerSlots.Location = new System.Drawing.Point(81, 74);
      this.lblServerSlots.Name = "lblServerSlots";
      this.lblServerSlots.Size = new System.Drawing.Size(23, 25);
      this.lblServerSlots.TabIndex = 6;
      this.lblServerSlots.Text = "0";
      // 
      // btnStopServer
      // 
      this.btnStopServer.Location = new System.Drawing.Point(106, 119);
      this.btnStopServer.Name = "btnStopServer";
      this.btnStopServer.Size = new System.Drawing.Size(80, 37);
      this.btnStopServer.TabIndex = 0;
      this.btnStopServer.Text = "Stop";
      this.btnStopServer.UseVisualStyleBackColor = true;
      this.btnStopServer.Click += new System.EventHandler(this.btnStopServer_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.btnBackup);
      this.groupBox1.Controls.Add(this.btnRestore);
      this.groupBox1.Location = new System.Drawing.Point(21, 225);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(165, 120);
      this.groupBox1.TabIndex = 11;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Server backups";
      // 
      // btnBackup
      // 
      this.btnBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.btnBackup.Image = global::DorreNia.Properties.Resources.Data_Data_recovery_icon;
      this.btnBackup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBackup.Location = new System.Drawing.Point(16, 28);
      this.btnBackup.Name = "btnBackup";
      this.btnBackup.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
      this.btnBackup.Size = new System.Drawing.Size(100, 37);
      this.btnBackup.TabIndex = 9;
      this.btnBackup.Text = "   Back up";
      this.btnBackup.UseVisualStyleBackColor = true;
      this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
      // 
      // btnRestore
      // 
      this.btnRestore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.btnRestore.Image = global::DorreNia.Properties.Resources.Data_Data_backup_icon;
      this.btnRestore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnRestore.Location = new System.Drawing.Point(16, 71);
      this.btnRestore.Name = "btnRestore";
      this.btnRestore.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
      this.btnRestore.Size = new System.Drawing.Size(100, 37);
      this.btnRestore.TabIndex = 10;
      this.btnRestore.Text = "   Restore";
      this.btnRestore.UseVisualStyleBackColor = true;
      this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
      // 
      // btnRefreshStatus
      // 
      this.btnRefreshStatus.Location = new System.Drawing.Point(22, 162);
      this.btnRefreshStatus.Name = "btnRefreshStatus";
      this.btnRefreshStatus.Size = new System.Drawing.Size(79, 37);
      this.btnRefreshStatus.TabIndex = 3;
      this.btnRefreshStatus.Text = "Refresh";
      this.btnRefreshStatus.UseVisualStyleBackColor = true;
      this.btnRefreshStatus.Click += new System.EventHandler(this.btnRefreshStatus_Click);
      // 
      // btnStartServer
      // 
      this.btnStartServer.Location = new System.Drawing.Point(21, 119);
      this.btnStartServer.Name = "btnStartServer";
      this.btnStartServer.Size = new System.Drawing.Size(79, 37);
      this.btnStartServer.TabIndex = 1;
      this.btnStartServer.Text = "Start";
      this.btnStartServer.UseVisualStyleBackColor = true;
      this.btnStartServer.Click += new System.EventHandler(this.btnStartServer_Click);
      // 
      // tabPageSettings
      // 
      this.tabPageSettings.AutoScroll = true;
      this.tabPageSettings.Controls.Add(this.panelServerAdvancedSettings);
      this.tabPageSettings.Controls.Add(this.panelSettings);
      this.tabPageSettings.Controls.Add(this.btnServerSaveSettings);
      this.tabPageSettings.Controls.Add(this.btnServerAdvancedSettings);
      this.tabPageSettings.Location = new System.Drawing.Point(4, 22);
      this.tabPageSettings.Name = "tabPageSettings";
      this.tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageSettings.Size = new System.Drawing.Size(479, 355);
      this.tabPageSettings.TabIndex = 1;
      this.tabPageSettings.Text = "Settings";
      this.tabPageSettings.UseVisualStyleBackColor = true;
      // 
      // panelSettings
      // 
      this.panelSettings.Controls.Add(this.label4);
      this.panelSettings.Controls.Add(this.chkServerAllowPing);
      this.panelSettings.Controls.Add(this.label2);
      this.panelSettings.Controls.Add(this.cmbServerDefaultChannel);
      this.panelSettings.Controls.Add(this.txtServerMotd);
      this.panelSettings.Controls.Add(this.label17);
      this.panelSettings.Controls.Add(this.txtServerName);
      this.panelSettings.Controls.Add(this.chkServerAllowHtml);
      this.panelSettings.Controls.Add(this.txtServerPassword);
      this.panelSettings.Controls.Add(this.label15);
      this.panelSettings.Controls.Add(this.txtServerAdminPassword);
      this.panelSettings.Controls.Add(this.label8);
      this.panelSettings.Controls.Add(this.label6);
      this.panelSettings.Controls.Add(this.label7);
      this.panelSettings.Location = new System.Drawing.Point(3, 3);
      this.panelSettings.Name = "panelSettings";
      this.panelSettings.Size = new System.Drawing.Size(470, 305);
      this.panelSettings.TabIndex = 37;
      // 
      // label4
      // 
      this.label4.Location = new System.Drawing.Point(16, 14);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(100, 17);
      this.label4.TabIndex = 5;
      this.label4.Text = "Server Name:";
      this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // chkServerAllowPing
      // 
      this.chkServerAllowPing.AutoSize = true;
      this.chkServerAllowPing.Location = new System.Drawing.Point(122, 210);
      this.chkServerAllowPing.Name = "chkServerAllowPing";
      this.chkServerAllowPing.Size = new System.Drawing.Size(18, 17);
      this.chkServerAllowPing.TabIndex = 32;
      this.chkServerAllowPing.UseVisualStyleBackColor = true;
      this.chkServerAllowPing.CheckedChanged += new System.EventHandler(this.chkServerAllowPing_CheckedChanged);
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(30, 209);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(86, 17);
      this.label2.TabIndex = 31;
      this.label2.Text = "Allow ping:";
      this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // cmbServerDefaultChannel
      // 
      this.cmbServerDefaultChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbServerDefaultChannel.FormattingEnabled = true;
      this.cmbServerDefaultChannel.Location = new System.Drawing.Point(122, 88);
      this.cmbServerDefaultChannel.Name = "cmbServerDefaultChannel";
      this.cmbServerDefaultChannel.Size = new System.Drawing.Size(332, 21);
      this.cmbServerDefaultChannel.TabIndex = 26;
      this.cmbServerDefaultChannel.SelectedIndexChanged += new System.EventHandler(this.cmbServerDefaultChannel_SelectedIndexChanged);
      // 
      // txtServerMotd
      // 
      this.txtServerMotd.Location = new System.Drawing.Point(122, 115);
      this.txtServerMotd.MaxLength = 4194304;
      this.txtServerMotd.Multiline = true;
      this.txtServerMotd.Name = "txtServerMotd";
      this.txtServerMotd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtServerMotd.Size = new System.Drawing.Size(330, 67);
      this.txtServerMotd.TabIndex = 1;
      this.txtServerMotd.TextChanged += new System.EventHandler(this.EnableSaveButton);
      // 
      // label17
      // 
      this.label17.Location = new System.Drawing.Point(1, 92);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(115, 17);
      this.label17.TabIndex = 25;
      this.label17.Text = "Default Channel:";
      this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // txtServerName
      // 
      this.txtServerName.Location = new System.Drawing.Point(122, 11);
      this.txtServerName.Name = "txtServerName";
      this.txtServerName.Size = new System.Drawing.Size(330, 20);
      this.txtServerName.TabIndex = 2;
      this.txtServerName.TextChanged += new System.EventHandler(this.EnableSaveButton);
      // 
      // chkServerAllowHtml
      // 
      this.chkServerAllowHtml.AutoSize = true;
      this.chkServerAllowHtml.Location = new System.Drawing.Point(122, 187);
      this.chkServerAllowHtml.Name = "chkServerAllowHtml";
      this.chkServerAllowHtml.Size = new System.Drawing.Size(18, 17);
      this.chkServerAllowHtml.TabIndex = 23;
      this.chkServerAllowHtml.UseVisualStyleBackColor = true;
      this.chkServerAllowHtml.CheckedChanged += new System.EventHandler(this.chkServerAllowHtml_CheckedChanged);
      // 
      // txtServerPassword
      // 
      this.txtServerPassword.Location = new System.Drawing.Point(122, 37);
      this.txtServerPassword.Name = "txtServerPassword";
      this.txtServerPassword.Size = new System.Drawing.Size(330, 20);
      this.txtServerPassword.TabIndex = 3;
      this.txtServerPassword.TextChanged += new System.EventHandler(this.EnableSaveButton);
      // 
      // label15
      // 
      this.label15.Location = new System.Drawing.Point(30, 187);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(86, 17);
      this.label15.TabIndex = 22;
      this.label15.Text = "Allow HTML:";
      this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // txtServerAdminPassword
      // 
      this.txtServerAdminPassword.Location = new System.Drawing.Point(122, 63);
      this.txtServerAdminPassword.Name = "txtServerAdminPassword";
      this.txtServerAdminPassword.PasswordChar = '*';
      this.txtServerAdminPassword.Size = new System.Drawing.Size(330, 20);
      this.txtServerAdminPassword.TabIndex = 4;
      this.txtServerAdminPassword.TextChanged += new System.EventHandler(this.EnableSaveButton);
      // 
      // label8
      // 
      this.label8.Location = new System.Drawing.Point(1, 66);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(115, 17);
      this.label8.TabIndex = 9;
      this.label8.Text = "SuperUser Password:";
      this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // label6
      // 
      this.label6.Location = new System.Drawing.Point(4, 118);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(112, 17);
      this.label6.TabIndex = 7;
      this.label6.Text = "Welcome Message:";
      this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // label7
      // 
      this.label7.Location = new System.Drawing.Point(16, 40);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(100, 17);
      this.label7.TabIndex = 8;
      this.label7.Text = "Server Password:";
      this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // btnServerSaveSettings
      // 
      this.btnServerSaveSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnServerSaveSettings.Location = new System.Drawing.Point(337, 317);
      this.btnServerSaveSettings.Name = "btnServerSaveSettings";
      this.btnServerSaveSettings.Size = new System.Drawing.Size(127, 32);
      this.btnServerSaveSettings.TabIndex = 36;
      this.btnServerSaveSettings.Text = "Save Settings";
      this.btnServerSaveSettings.UseVisualStyleBackColor = true;
      this.btnServerSaveSettings.Click += new System.EventHandler(this.btnServerSaveSettings_Click);
      // 
      // btnServerAdvancedSettings
      // 
      this.btnServerAdvancedSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnServerAdvancedSettings.Location = new System.Drawing.Point(10, 317);
      this.btnServerAdvancedSettings.Name = "btnServerAdvancedSettings";
      this.btnServerAdvancedSettings.Size = new System.Drawing.Size(187, 32);
      this.btnServerAdvancedSettings.TabIndex = 34;
      this.btnServerAdvancedSettings.Text = "Advanced settings →";
      this.btnServerAdvancedSettings.UseVisualStyleBackColor = true;
      this.btnServerAdvancedSettings.Click += new System.EventHandler(this.btnServerAdvancedSettings_Click);
      // 
      // panelServerAdvancedSettings
      // 
      this.panelServerAdvancedSettings.BackColor = System.Drawing.Color.Transparent;
      this.panelServerAdvancedSettings.Controls.Add(this.lblBandwidth);
      this.panelServerAdvancedSettings.Controls.Add(this.label11);
      this.panelServerAdvancedSettings.Controls.Add(this.txtServerRegisterHostname);
      this.panelServerAdvancedSettings.Controls.Add(this.label1);
      this.panelServerAdvancedSettings.Controls.Add(this.txtServerRegisterPassword);
      this.panelServerAdvancedSettings.Controls.Add(this.label5);
      this.panelServerAdvancedSettings.Controls.Add(this.txtServerRegisterUrl);
      this.panelServerAdvancedSettings.Controls.Add(this.lblServerUserRegex);
      this.panelServerAdvancedSettings.Controls.Add(this.txtServerUserRegex);
      this.panelServerAdvancedSettings.Controls.Add(this.chkServerRememberChannel);
      this.panelServerAdvancedSettings.Controls.Add(this.label23);
      this.panelServerAdvancedSettings.Controls.Add(this.label22);
      this.panelServerAdvancedSettings.Controls.Add(this.txtServerChannelRegex);
      this.panelServerAdvancedSettings.Controls.Add(this.label21);
      this.panelServerAdvancedSettings.Controls.Add(this.txtServerMaxMsgLength);
      this.panelServerAdvancedSettings.Controls.Add(this.label20);
      this.panelServerAdvancedSettings.Controls.Add(this.txtServerMaxUsersPerChannel);
      this.panelServerAdvancedSettings.Controls.Add(this.label19);
      this.panelServerAdvancedSettings.Controls.Add(this.txtServerTimeout);
      this.panelServerAdvancedSettings.Controls.Add(this.btnSaveCertificate);
      this.panelServerAdvancedSettings.Controls.Add(this.chkServerSertificate);
      this.panelServerAdvancedSettings.Controls.Add(this.label10);
      this.panelServerAdvancedSettings.Controls.Add(this.label9);
      this.panelServerAdvancedSettings.Controls.Add(this.tbServerBandwidth);
      this.panelServerAdvancedSettings.Location = new System.Drawing.Point(0, 0);
      this.panelServerAdvancedSettings.Visible = false;
      this.panelServerAdvancedSettings.Name = "panelServerAdvancedSettings";
      this.panelServerAdvancedSettings.Size = new System.Drawing.Size(477, 310);
      this.panelServerAdvancedSettings.TabIndex = 38;
      // 
      // lblBandwidth
      // 
      this.lblBandwidth.Location = new System.Drawing.Point(356, 21);
      this.lblBandwidth.Name = "lblBandwidth";
      this.lblBandwidth.Size = new System.Drawing.Size(65, 17);
      this.lblBandwidth.TabIndex = 59;
      this.lblBandwidth.Text = "130 kbit/s";
      this.lblBandwidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label11
      // 
      this.label11.Location = new System.Drawing.Point(-12, 182);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(139, 20);
      this.label11.TabIndex = 57;
      this.label11.Text = "Registration hostname:";
      this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // txtServerRegisterHostname
      // 
      this.txtServerRegisterHostname.Location = new System.Drawing.Point(133, 182);
      this.txtServerRegisterHostname.Name = "txtServerRegisterHostname";
      this.txtServerRegisterHostname.Size = new System.Drawing.Size(330, 20);
      this.txtServerRegisterHostname.TabIndex = 56;
      this.txtServerRegisterHostname.TextChanged += new System.EventHandler(this.EnableSaveButton);
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(3, 156);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(124, 20);
      this.label1.TabIndex = 55;
      this.label1.Text = "Registration password:";
      this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // txtServerRegisterPassword
      // 
      this.txtServerRegisterPassword.Location = new System.Drawing.Point(133, 156);
      this.txtServerRegisterPassword.Name = "txtServerRegisterPassword";
      this.txtServerRegisterPassword.Size = new System.Drawing.Size(330, 20);
      this.txtServerRegisterPassword.TabIndex = 54;
      this.txtServerRegisterPassword.TextChanged += new System.EventHandler(this.EnableSaveButton);
      // 
      // label5
      // 
      this.label5.Location = new System.Drawing.Point(28, 133);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(100, 17);
      this.label5.TabIndex = 53;
      this.label5.Text = "Registration URL:";
      this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // txtServerRegisterUrl
      // 
      this.txtServerRegisterUrl.Location = new System.Drawing.Point(134, 130);
      this.txtServerRegisterUrl.Name = "txtServerRegisterUrl";
      this.txtServerRegisterUrl.Size = new System.Drawing.Size(330, 20);
      this.txtServerRegisterUrl.TabIndex = 52;
      this.txtServerRegisterUrl.TextChanged += new System.EventHandler(this.EnableSaveButton);
      // 
      // lblServerUserRegex
      // 
      this.lblServerUserRegex.Location = new System.Drawing.Point(28, 235);
      this.lblServerUserRegex.Name = "lblServerUserRegex";
      this.lblServerUserRegex.Size = new System.Drawing.Size(100, 17);
      this.lblServerUserRegex.TabIndex = 51;
      this.lblServerUserRegex.Text = "User Name Regex:";
      this.lblServerUserRegex.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // txtServerUserRegex
      // 
      this.txtServerUserRegex.Location = new System.Drawing.Point(134, 232);
      this.txtServerUserRegex.Name = "txtServerUserRegex";
      this.txtServerUserRegex.Size = new System.Drawing.Size(330, 20);
      this.txtServerUserRegex.TabIndex = 50;
      this.txtServerUserRegex.TextChanged += new System.EventHandler(this.EnableSaveButton);
      // 
      // chkServerRememberChannel
      // 
      this.chkServerRememberChannel.AutoSize = true;
      this.chkServerRememberChannel.Location = new System.Drawing.Point(133, 264);
      this.chkServerRememberChannel.Name = "chkServerRememberChannel";
      this.chkServerRememberChannel.Size = new System.Drawing.Size(18, 17);
      this.chkServerRememberChannel.TabIndex = 49;
      this.chkServerRememberChannel.UseVisualStyleBackColor = true;
      this.chkServerRememberChannel.CheckedChanged += new System.EventHandler(this.chkServerRememberChannel_CheckedChanged);
      // 
      // label23
      // 
      this.label23.Location = new System.Drawing.Point(-9, 265);
      this.label23.Name = "label23";
      this.label23.Size = new System.Drawing.Size(136, 27);
      this.label23.TabIndex = 48;
      this.label23.Text = "Remember Channel:";
      this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // label22
      // 
      this.label22.Location = new System.Drawing.Point(6, 210);
      this.label22.Name = "label22";
      this.label22.Size = new System.Drawing.Size(122, 17);
      this.label22.TabIndex = 47;
      this.label22.Text = "Channel Name Regex:";
      this.label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // txtServerChannelRegex
      // 
      this.txtServerChannelRegex.Location = new System.Drawing.Point(134, 207);
      this.txtServerChannelRegex.Name = "txtServerChannelRegex";
      this.txtServerChannelRegex.Size = new System.Drawing.Size(330, 20);
      this.txtServerChannelRegex.TabIndex = 46;
      this.txtServerChannelRegex.TextChanged += new System.EventHandler(this.EnableSaveButton);
      // 
      // label21
      // 
      this.label21.Location = new System.Drawing.Point(13, 107);
      this.label21.Name = "label21";
      this.label21.Size = new System.Drawing.Size(115, 17);
      this.label21.TabIndex = 45;
      this.label21.Text = "Max Message Length:";
      this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // txtServerMaxMsgLength
      // 
      this.txtServerMaxMsgLength.Location = new System.Drawing.Point(134, 104);
      this.txtServerMaxMsgLength.MaxLength = 6;
      this.txtServerMaxMsgLength.Name = "txtServerMaxMsgLength";
      this.txtServerMaxMsgLength.Size = new System.Drawing.Size(100, 20);
      this.txtServerMaxMsgLength.TabIndex = 44;
      this.txtServerMaxMsgLength.TextChanged += new System.EventHandler(this.EnableSaveButton);
      // 
      // label20
      // 
      this.label20.Location = new System.Drawing.Point(2, 81);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(126, 17);
      this.label20.TabIndex = 43;
      this.label20.Text = "Max Users Per Channel:";
      this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // txtServerMaxUsersPerChannel
      // 
      this.txtServerMaxUsersPerChannel.Location = new System.Drawing.Point(134, 78);
      this.txtServerMaxUsersPerChannel.MaxLength = 6;
      this.txtServerMaxUsersPerChannel.Name = "txtServerMaxUsersPerChannel";
      this.txtServerMaxUsersPerChannel.Size = new System.Drawing.Size(100, 20);
      this.txtServerMaxUsersPerChannel.TabIndex = 42;
      this.txtServerMaxUsersPerChannel.TextChanged += new System.EventHandler(this.EnableSaveButton);
      // 
      // label19
      // 
      this.label19.Location = new System.Drawing.Point(13, 55);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(115, 17);
      this.label19.TabIndex = 41;
      this.label19.Text = "User Timeout:";
      this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // txtServerTimeout
      // 
      this.txtServerTimeout.Location = new System.Drawing.Point(134, 52);
      this.txtServerTimeout.MaxLength = 6;
      this.txtServerTimeout.Name = "txtServerTimeout";
      this.txtServerTimeout.Size = new System.Drawing.Size(100, 20);
      this.txtServerTimeout.TabIndex = 40;
      this.txtServerTimeout.TextChanged += new System.EventHandler(this.EnableSaveButton);
      // 
      // btnSaveCertificate
      // 
      this.btnSaveCertificate.Enabled = false;
      this.btnSaveCertificate.Location = new System.Drawing.Point(345, 265);
      this.btnSaveCertificate.Name = "btnSaveCertificate";
      this.btnSaveCertificate.Size = new System.Drawing.Size(129, 27);
      this.btnSaveCertificate.TabIndex = 39;
      this.btnSaveCertificate.Text = "Save Certificate...";
      this.btnSaveCertificate.UseVisualStyleBackColor = true;
      this.btnSaveCertificate.Visible = false;
      this.btnSaveCertificate.Click += new System.EventHandler(this.btnSaveCertificate_Click);
      // 
      // chkServerSertificate
      // 
      this.chkServerSertificate.AutoSize = true;
      this.chkServerSertificate.Location = new System.Drawing.Point(328, 271);
      this.chkServerSertificate.Name = "chkServerSertificate";
      this.chkServerSertificate.Size = new System.Drawing.Size(18, 17);
      this.chkServerSertificate.TabIndex = 38;
      this.chkServerSertificate.UseVisualStyleBackColor = true;
      this.chkServerSertificate.Visible = false;
      // 
      // label10
      // 
      this.label10.Location = new System.Drawing.Point(208, 271);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(115, 17);
      this.label10.TabIndex = 37;
      this.label10.Text = "Require Certificate:";
      this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.label10.Visible = false;
      // 
      // label9
      // 
      this.label9.Location = new System.Drawing.Point(13, 9);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(115, 17);
      this.label9.TabIndex = 36;
      this.label9.Text = "User Bandwidth Limit:";
      this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // tbServerBandwidth
      // 
      this.tbServerBandwidth.BackColor = System.Drawing.SystemColors.Control;
      this.tbServerBandwidth.Location = new System.Drawing.Point(134, 6);
      this.tbServerBandwidth.Maximum = 1;
      this.tbServerBandwidth.Name = "tbServerBandwidth";
      this.tbServerBandwidth.Size = new System.Drawing.Size(221, 56);
      this.tbServerBandwidth.TabIndex = 58;
      this.tbServerBandwidth.ValueChanged += new System.EventHandler(this.tbServerBandwidth_Changed);
      // 
      // tabPageLogs
      // 
      this.tabPageLogs.Controls.Add(this.label3);
      this.tabPageLogs.Controls.Add(this.txtLogLines);
      this.tabPageLogs.Controls.Add(this.btnReloadLog);
      this.tabPageLogs.Controls.Add(this.txtLog);
      this.tabPageLogs.Location = new System.Drawing.Point(4, 22);
      this.tabPageLogs.Name = "tabPageLogs";
      this.tabPageLogs.Size = new System.Drawing.Size(479, 355);
      this.tabPageLogs.TabIndex = 2;
      this.tabPageLogs.Text = "Logs";
      this.tabPageLogs.UseVisualStyleBackColor = true;
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(186, 329);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(108, 13);
      this.label3.TabIndex = 13;
      this.label3.Text = "Lines:";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtLogLines
      // 
      this.txtLogLines.Location = new System.Drawing.Point(300, 326);
      this.txtLogLines.Name = "txtLogLines";
      this.txtLogLines.Size = new System.Drawing.Size(84, 20);
      this.txtLogLines.TabIndex = 7;
      this.txtLogLines.Text = "100";
      // 
      // btnReloadLog
      // 
      this.btnReloadLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnReloadLog.Location = new System.Drawing.Point(389, 324);
      this.btnReloadLog.Name = "btnReloadLog";
      this.btnReloadLog.Size = new System.Drawing.Size(84, 23);
      this.btnReloadLog.TabIndex = 6;
      this.btnReloadLog.Text = "Reload";
      this.btnReloadLog.UseVisualStyleBackColor = true;
      this.btnReloadLog.Click += new System.EventHandler(this.btnReloadLog_Click);
      // 
      // txtLog
      // 
      this.txtLog.Dock = System.Windows.Forms.DockStyle.Top;
      this.txtLog.Location = new System.Drawing.Point(0, 0);
      this.txtLog.Multiline = true;
      this.txtLog.Name = "txtLog";
      this.txtLog.ReadOnly = true;
      this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtLog.Size = new System.Drawing.Size(479, 320);
      this.txtLog.TabIndex = 0;
      this.txtLog.VisibleChanged += new System.EventHandler(this.txtLog_VisibleChanged);
      // 
      // btnNewServer
      // 
      this.btnNewServer.Location = new System.Drawing.Point(0, 348);
      this.btnNewServer.Name = "btnNewServer";
      this.btnNewServer.Size = new System.Drawing.Size(58, 29);
      this.btnNewServer.TabIndex = 3;
      this.btnNewServer.Text = "New";
      this.btnNewServer.UseVisualStyleBackColor = true;
      this.btnNewServer.Click += new System.EventHandler(this.btnNewServer_Click);
      // 
      // btnEditServer
      // 
      this.btnEditServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnEditServer.Location = new System.Drawing.Point(80, 348);
      this.btnEditServer.Name = "btnEditServer";
      this.btnEditServer.Size = new System.Drawing.Size(58, 29);
      this.btnEditServer.TabIndex = 4;
      this.btnEditServer.Text = "Edit";
      this.btnEditServer.UseVisualStyleBackColor = true;
      this.btnEditServer.Click += new System.EventHandler(this.btnEditServer_Click);
      // 
      // splitContainer1
      // 
      this.splitContainer1.Location = new System.Drawing.Point(8, 22);
      this.splitContainer1.MinimumSize = new System.Drawing.Size(632, 0);
      this.splitContainer1.Name = "splitContainer1";
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.listViewVirtualServers);
      this.splitContainer1.Panel1.Controls.Add(this.btnEditServer);
      this.splitContainer1.Panel1.Controls.Add(this.btnNewServer);
      this.splitContainer1.Panel1MinSize = 135;
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.tabVirtualServer);
      this.splitContainer1.Size = new System.Drawing.Size(632, 381);
      this.splitContainer1.SplitterDistance = 141;
      this.splitContainer1.TabIndex = 7;
      // 
      // listViewVirtualServers
      // 
      this.listViewVirtualServers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
      this.columnId,
      this.columnPort,
      this.columnSlots});
      this.listViewVirtualServers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.listViewVirtualServers.FullRowSelect = true;
      this.listViewVirtualServers.GridLines = true;
      this.listViewVirtualServers.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Clickable;
      this.listViewVirtualServers.HideSelection = false;
      this.listViewVirtualServers.Location = new System.Drawing.Point(0, 0);
      this.listViewVirtualServers.MultiSelect = false;
      this.listViewVirtualServers.Name = "listViewVirtualServers";
      this.listViewVirtualServers.Size = new System.Drawing.Size(141, 342);
      this.listViewVirtualServers.TabIndex = 15;
      this.listViewVirtualServers.UseCompatibleStateImageBehavior = false;
      this.listViewVirtualServers.View = System.Windows.Forms.View.Details;
      this.listViewVirtualServers.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewVirtualServers_ItemSelectionChanged);
      // 
      // columnId
      // 
      this.columnId.Name = "id";
      this.columnId.Text = "ID";
      this.columnId.Width = 38;
      // 
      // columnPort
      // 
      this.columnPort.Name = "port";
      this.columnPort.Text = "Port";
      this.columnPort.Width = 45;
      // 
      // columnSlots
      // 
      this.columnSlots.Name = "slots";
      this.columnSlots.Text = "Slots";
      this.columnSlots.Width = 36;
      // 
      // menuStrip
      // 
      this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
      this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.murmurServersToolStripMenuItem,
      this.helpToolStripMenuItem,
      this.lblNewVersion});
      this.menuStrip.Location = new System.Drawing.Point(0, 0);
      this.menuStrip.Name = "menuStrip";
      this.menuStrip.Size = new System.Drawing.Size(855, 28);
      this.menuStrip.TabIndex = 8;
      this.menuStrip.Text = "menuStrip1";
      // 
      // murmurServersToolStripMenuItem
      // 
      this.murmurServersToolStripMenuItem.Name = "murmurServersToolStripMenuItem";
      this.murmurServersToolStripMenuItem.Size = new System.Drawing.Size(126, 24);
      this.murmurServersToolStripMenuItem.Text = "Murmur Servers";
      // 
      // helpToolStripMenuItem
      // 
      this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.aboutToolStripMenuItem});
      this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
      this.helpToolStripMenuItem.Size = new System.Drawing.Size(30, 24);
      this.helpToolStripMenuItem.Text = "?";
      // 
      // aboutToolStripMenuItem
      // 
      this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
      this.aboutToolStripMenuItem.Size = new System.Drawing.Size(222, 26);
      this.aboutToolStripMenuItem.Text = "About";
      this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
      // 
      // lblStatusBar
      // 
      this.lblStatusBar.BackColor = System.Drawing.Color.Gold;
      this.lblStatusBar.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblStatusBar.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblStatusBar.ForeColor = System.Drawing.Color.Black;
      this.lblStatusBar.Location = new System.Drawing.Point(0, 28);
      this.lblStatusBar.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
      this.lblStatusBar.Name = "lblStatusBar";
      this.lblStatusBar.Size = new System.Drawing.Size(855, 30);
      this.lblStatusBar.TabIndex = 12;
      this.lblStatusBar.Text = "Connected to localhost";
      this.lblStatusBar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // panelServerInfo
      // 
      this.panelServerInfo.Controls.Add(this.lblServerId);
      this.panelServerInfo.Controls.Add(this.txtServerId);
      this.panelServerInfo.Controls.Add(this.label13);
      this.panelServerInfo.Controls.Add(this.txtServerPort);
      this.panelServerInfo.Controls.Add(this.label14);
      this.panelServerInfo.Controls.Add(this.txtServerSlots);
      this.panelServerInfo.Controls.Add(this.btnServerInfoDelete);
      this.panelServerInfo.Controls.Add(this.btnServerInfoCancel);
      this.panelServerInfo.Controls.Add(this.btnServerInfoSave);
      this.panelServerInfo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelServerInfo.Name = "panelServerInfo";
      this.panelServerInfo.Size = new System.Drawing.Size(141, 381);
      this.panelServerInfo.TabIndex = 13;
      this.panelServerInfo.Visible = false;
      // 
      // lblServerId
      // 
      this.lblServerId.Location = new System.Drawing.Point(-9, 14);
      this.lblServerId.Name = "lblServerId";
      this.lblServerId.Size = new System.Drawing.Size(54, 17);
      this.lblServerId.TabIndex = 23;
      this.lblServerId.Text = "ID:";
      this.lblServerId.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // txtServerId
      // 
      this.txtServerId.Enabled = false;
      this.txtServerId.Location = new System.Drawing.Point(51, 11);
      this.txtServerId.MaxLength = 5;
      this.txtServerId.Name = "txtServerId";
      this.txtServerId.Size = new System.Drawing.Size(65, 20);
      this.txtServerId.TabIndex = 22;
      // 
      // label13
      // 
      this.label13.Location = new System.Drawing.Point(-12, 40);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(57, 17);
      this.label13.TabIndex = 21;
      this.label13.Text = "Port:";
      this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // txtServerPort
      // 
      this.txtServerPort.Location = new System.Drawing.Point(51, 37);
      this.txtServerPort.MaxLength = 5;
      this.txtServerPort.Name = "txtServerPort";
      this.txtServerPort.Size = new System.Drawing.Size(65, 20);
      this.txtServerPort.TabIndex = 20;
      // 
      // label14
      // 
      this.label14.Location = new System.Drawing.Point(-12, 66);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(57, 17);
      this.label14.TabIndex = 19;
      this.label14.Text = "Slots:";
      this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // txtServerSlots
      // 
      this.txtServerSlots.Location = new System.Drawing.Point(51, 63);
      this.txtServerSlots.MaxLength = 5;
      this.txtServerSlots.Name = "txtServerSlots";
      this.txtServerSlots.Size = new System.Drawing.Size(65, 20);
      this.txtServerSlots.TabIndex = 18;
      // 
      // btnServerInfoDelete
      // 
      this.btnServerInfoDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnServerInfoDelete.Location = new System.Drawing.Point(74, 100);
      this.btnServerInfoDelete.Name = "btnServerInfoDelete";
      this.btnServerInfoDelete.Size = new System.Drawing.Size(58, 29);
      this.btnServerInfoDelete.TabIndex = 7;
      this.btnServerInfoDelete.Text = "Remove";
      this.btnServerInfoDelete.UseVisualStyleBackColor = true;
      this.btnServerInfoDelete.Click += new System.EventHandler(this.btnServerInfoDelete_Click);
      // 
      // btnServerInfoCancel
      // 
      this.btnServerInfoCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnServerInfoCancel.Location = new System.Drawing.Point(74, 348);
      this.btnServerInfoCancel.Name = "btnServerInfoCancel";
      this.btnServerInfoCancel.Size = new System.Drawing.Size(58, 29);
      this.btnServerInfoCancel.TabIndex = 6;
      this.btnServerInfoCancel.Text = "Cancel";
      this.btnServerInfoCancel.UseVisualStyleBackColor = true;
      this.btnServerInfoCancel.Click += new System.EventHandler(this.btnServerInfoCancel_Click);
      // 
      // btnServerInfoSave
      // 
      this.btnServerInfoSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnServerInfoSave.Location = new System.Drawing.Point(8, 100);
      this.btnServerInfoSave.Name = "btnServerInfoSave";
      this.btnServerInfoSave.Size = new System.Drawing.Size(58, 29);
      this.btnServerInfoSave.TabIndex = 5;
      this.btnServerInfoSave.Text = "Save";
      this.btnServerInfoSave.UseVisualStyleBackColor = true;
      this.btnServerInfoSave.Click += new System.EventHandler(this.btnServerInfoSave_Click);
      // 
      // errorProvider
      // 
      this.errorProvider.ContainerControl = this;
      // 
      // murmurServersToolStripMenuItem1
      // 
      this.murmurServersToolStripMenuItem1.Name = "murmurServersToolStripMenuItem1";
      this.murmurServersToolStripMenuItem1.Size = new System.Drawing.Size(103, 20);
      this.murmurServersToolStripMenuItem1.Text = "Murmur Servers";
      // 
      // helpToolStripMenuItem1
      // 
      this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.aboutToolStripMenuItem1});
      this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
      this.helpToolStripMenuItem1.Size = new System.Drawing.Size(44, 20);
      this.helpToolStripMenuItem1.Text = "Help";
      // 
      // aboutToolStripMenuItem1
      // 
      this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
      this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(142, 26);
      this.aboutToolStripMenuItem1.Text = "About...";
      // 
      // lblNewVersion
      // 
      this.lblNewVersion.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.lblNewVersion.Name = "lblNewVersion";
      this.lblNewVersion.Text = "Update available";
      this.lblNewVersion.Visible = false;
      this.lblNewVersion.Click += new System.EventHandler(this.lblNewVersion_Click);
      // 
      // toolTip1
      // 
      this.toolTip1.AutomaticDelay = 100;
      this.toolTip1.AutoPopDelay = 30000;
      this.toolTip1.InitialDelay = 100;
      this.toolTip1.ReshowDelay = 20;
      this.toolTip1.UseAnimation = false;
      this.toolTip1.UseFading = false;
      // 
      // Form1
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(648, 485);
      this.splitContainer1.Panel1.Controls.Add(this.panelServerInfo);
      this.panelServerInfo.BringToFront();
      this.workspace.Size = new System.Drawing.Size(648, 407);
      this.workspace.Controls.Add(this.lblVirtualServerTitle);
      this.workspace.Controls.Add(this.splitContainer1);
      this.workspaceViewport.AutoScroll = true;
      this.workspaceViewport.Dock = System.Windows.Forms.DockStyle.Fill;
      this.workspaceViewport.Controls.Add(this.workspace);
      this.Controls.Add(this.workspaceViewport);
      this.Controls.Add(this.lblStatusBar);
      this.Controls.Add(this.menuStrip);
      this.DoubleBuffered = true;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MainMenuStrip = this.menuStrip;
      this.MaximizeBox = false;
      this.Name = "Form1";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Load += new System.EventHandler(this.Form1_Load);
      this.tabVirtualServer.ResumeLayout(false);
      this.tabPageStatus.ResumeLayout(false);
      this.tabPageStatus.PerformLayout();
      this.groupBoxChannelViewer.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.tabPageSettings.ResumeLayout(false);
      this.panelSettings.ResumeLayout(false);
      this.panelSettings.PerformLayout();
      this.panelServerAdvancedSettings.ResumeLayout(false);
      this.panelServerAdvancedSettings.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbServerBandwidth)).EndInit();
      this.tabPageLogs.ResumeLayout(false);
      this.tabPageLogs.PerformLayout();
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      this.menuStrip.ResumeLayout(false);
      this.menuStrip.PerformLayout();
      this.panelServerInfo.ResumeLayout(false);
      this.panelServerInfo.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label lblVirtualServerTitle;
    private System.Windows.Forms.TabControl tabVirtualServer;
    private System.Windows.Forms.TabPage tabPageStatus;
    private System.Windows.Forms.TabPage tabPageSettings;
    private System.Windows.Forms.TabPage tabPageLogs;
    private System.Windows.Forms.Button btnNewServer;
    private System.Windows.Forms.Button btnEditServer;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private readonly Panel workspace = new Panel();
    private readonly Panel workspaceViewport = new Panel();
    private System.Windows.Forms.Button btnRefreshStatus;
    private System.Windows.Forms.Button btnStartServer;
    private System.Windows.Forms.Button btnStopServer;
    private System.Windows.Forms.Label lblServerOnline;
    private System.Windows.Forms.MenuStrip menuStrip;
    private System.Windows.Forms.ToolStripMenuItem murmurServersToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
    private System.Windows.Forms.Label lblStatusBar;
    private System.Windows.Forms.TextBox txtLog;
    private System.Windows.Forms.Button btnReloadLog;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox txtLogLines;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox txtServerAdminPassword;
    private System.Windows.Forms.TextBox txtServerPassword;
    private System.Windows.Forms.TextBox txtServerName;
    private System.Windows.Forms.TextBox txtServerMotd;
    private System.Windows.Forms.Panel panelServerInfo;
    private System.Windows.Forms.Label lblServerId;
    private System.Windows.Forms.TextBox txtServerId;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.TextBox txtServerPort;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.TextBox txtServerSlots;
    private System.Windows.Forms.Button btnServerInfoDelete;
    private System.Windows.Forms.Button btnServerInfoCancel;
    private System.Windows.Forms.Button btnServerInfoSave;
    private System.Windows.Forms.ErrorProvider errorProvider;
    private System.Windows.Forms.Label lblServerPort;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Label lblServerSlots;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.CheckBox chkServerAllowHtml;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.ComboBox cmbServerDefaultChannel;
    private System.Windows.Forms.ToolStripMenuItem murmurServersToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem lblNewVersion;
    private System.Windows.Forms.ListView listViewVirtualServers;
    private System.Windows.Forms.ColumnHeader columnId;
    private System.Windows.Forms.ColumnHeader columnPort;
    private System.Windows.Forms.ColumnHeader columnSlots;
    private System.Windows.Forms.Button btnRestore;
    private System.Windows.Forms.Button btnBackup;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.GroupBox groupBoxChannelViewer;
    private System.Windows.Forms.TreeView treeChannelViewer;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.Button btnSendMessage;
    private System.Windows.Forms.TextBox txtSendMessage;
    private System.Windows.Forms.CheckBox chkServerAllowPing;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button btnServerSaveSettings;
    private System.Windows.Forms.Button btnServerAdvancedSettings;
    private System.Windows.Forms.Panel panelServerAdvancedSettings;
    private System.Windows.Forms.Label lblBandwidth;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.TextBox txtServerRegisterHostname;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox txtServerRegisterPassword;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox txtServerRegisterUrl;
    private System.Windows.Forms.Label lblServerUserRegex;
    private System.Windows.Forms.TextBox txtServerUserRegex;
    private System.Windows.Forms.CheckBox chkServerRememberChannel;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.TextBox txtServerChannelRegex;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.TextBox txtServerMaxMsgLength;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.TextBox txtServerMaxUsersPerChannel;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.TextBox txtServerTimeout;
    private System.Windows.Forms.Button btnSaveCertificate;
    private System.Windows.Forms.CheckBox chkServerSertificate;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.TrackBar tbServerBandwidth;
    private System.Windows.Forms.Panel panelSettings;
    private readonly Panel serverListHeader = new() { Name = "serverListHeader" };
    private readonly TextBox serverSearch = new() { Name = "serverSearch", Dock = DockStyle.Fill, AutoSize = false, AccessibleName = "Search by ID or port", PlaceholderText = "ID or port", Visible = false };
    private readonly Button searchButton = new() { Name = "serverSearchButton", Dock = DockStyle.Right, FlatStyle = FlatStyle.Flat, UseVisualStyleBackColor = true, Cursor = Cursors.Hand };
    private readonly ProgressBar listRefreshProgress = new() { Name = "listRefreshProgress", AccessibleName = "Refreshing virtual servers", Style = ProgressBarStyle.Continuous, TabStop = false, Visible = false };
    private System.Windows.Forms.ColumnHeader sortColumn;
    private bool sortDescending;
    private bool sortChanged;
    private bool searchOpen;
    private bool updatingServerList;
    private string serverQuery = "";
  }
}
