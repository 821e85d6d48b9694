namespace DorreNia
{
    partial class DialogConnection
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
            this.btnSave = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtConName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtConAddress = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtConPort = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtConPassword = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxSsh = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSshUsername = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSshKeyBrowse = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSshKeyFile = new System.Windows.Forms.TextBox();
            this.lblSshPassphrase = new System.Windows.Forms.Label();
            this.txtSshPassphrase = new System.Windows.Forms.TextBox();
            this.radioSshPublicKey = new System.Windows.Forms.RadioButton();
            this.radioSshPassword = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSshLocalPort = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSshHost = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSshPort = new System.Windows.Forms.TextBox();
            this.chkSshTunneling = new System.Windows.Forms.CheckBox();
            this.lblIceVersion = new System.Windows.Forms.Label();
            this.cmbVersion = new System.Windows.Forms.ComboBox();
            this.groupBoxSsh.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(193, 397);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(77, 31);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(7, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 17);
            this.label4.TabIndex = 7;
            this.label4.Text = "Name:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtConName
            // 
            this.txtConName.Location = new System.Drawing.Point(85, 12);
            this.txtConName.Name = "txtConName";
            this.txtConName.Size = new System.Drawing.Size(179, 22);
            this.txtConName.TabIndex = 6;
            this.txtConName.TextChanged += new System.EventHandler(this.txtConName_TextChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 17);
            this.label1.TabIndex = 9;
            this.label1.Text = "Address:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtConAddress
            // 
            this.txtConAddress.Location = new System.Drawing.Point(85, 38);
            this.txtConAddress.Name = "txtConAddress";
            this.txtConAddress.Size = new System.Drawing.Size(179, 22);
            this.txtConAddress.TabIndex = 8;
            this.txtConAddress.TextChanged += new System.EventHandler(this.txtConAddress_TextChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(7, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 17);
            this.label2.TabIndex = 11;
            this.label2.Text = "Ice port:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtConPort
            // 
            this.txtConPort.Location = new System.Drawing.Point(85, 64);
            this.txtConPort.Name = "txtConPort";
            this.txtConPort.Size = new System.Drawing.Size(77, 22);
            this.txtConPort.TabIndex = 10;
            this.txtConPort.Text = "6502";
            this.txtConPort.TextChanged += new System.EventHandler(this.txtConPort_TextChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(7, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 17);
            this.label3.TabIndex = 13;
            this.label3.Text = "Ice secret:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtConPassword
            // 
            this.txtConPassword.Location = new System.Drawing.Point(85, 90);
            this.txtConPassword.Name = "txtConPassword";
            this.txtConPassword.Size = new System.Drawing.Size(180, 22);
            this.txtConPassword.TabIndex = 12;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(10, 397);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 31);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBoxSsh
            // 
            this.groupBoxSsh.Controls.Add(this.label8);
            this.groupBoxSsh.Controls.Add(this.txtSshUsername);
            this.groupBoxSsh.Controls.Add(this.groupBox1);
            this.groupBoxSsh.Controls.Add(this.label7);
            this.groupBoxSsh.Controls.Add(this.txtSshLocalPort);
            this.groupBoxSsh.Controls.Add(this.label5);
            this.groupBoxSsh.Controls.Add(this.txtSshHost);
            this.groupBoxSsh.Controls.Add(this.label6);
            this.groupBoxSsh.Controls.Add(this.txtSshPort);
            this.groupBoxSsh.Location = new System.Drawing.Point(10, 170);
            this.groupBoxSsh.Name = "groupBoxSsh";
            this.groupBoxSsh.Size = new System.Drawing.Size(260, 219);
            this.groupBoxSsh.TabIndex = 25;
            this.groupBoxSsh.TabStop = false;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(-3, 106);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 17);
            this.label8.TabIndex = 33;
            this.label8.Text = "Username:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSshUsername
            // 
            this.txtSshUsername.Location = new System.Drawing.Point(75, 103);
            this.txtSshUsername.Name = "txtSshUsername";
            this.txtSshUsername.Size = new System.Drawing.Size(77, 22);
            this.txtSshUsername.TabIndex = 32;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSshKeyBrowse);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtSshKeyFile);
            this.groupBox1.Controls.Add(this.lblSshPassphrase);
            this.groupBox1.Controls.Add(this.txtSshPassphrase);
            this.groupBox1.Controls.Add(this.radioSshPublicKey);
            this.groupBox1.Controls.Add(this.radioSshPassword);
            this.groupBox1.Location = new System.Drawing.Point(3, 131);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(250, 82);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            // 
            // btnSshKeyBrowse
            // 
            this.btnSshKeyBrowse.Location = new System.Drawing.Point(221, 51);
            this.btnSshKeyBrowse.Name = "btnSshKeyBrowse";
            this.btnSshKeyBrowse.Size = new System.Drawing.Size(23, 20);
            this.btnSshKeyBrowse.TabIndex = 24;
            this.btnSshKeyBrowse.Text = "...";
            this.btnSshKeyBrowse.UseVisualStyleBackColor = true;
            this.btnSshKeyBrowse.Click += new System.EventHandler(this.btnSshKeyBrowse_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(-3, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 17);
            this.label9.TabIndex = 28;
            this.label9.Text = "Private Key:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSshKeyFile
            // 
            this.txtSshKeyFile.Location = new System.Drawing.Point(75, 51);
            this.txtSshKeyFile.Name = "txtSshKeyFile";
            this.txtSshKeyFile.Size = new System.Drawing.Size(147, 22);
            this.txtSshKeyFile.TabIndex = 27;
            // 
            // lblSshPassphrase
            // 
            this.lblSshPassphrase.Location = new System.Drawing.Point(-3, 28);
            this.lblSshPassphrase.Name = "lblSshPassphrase";
            this.lblSshPassphrase.Size = new System.Drawing.Size(72, 17);
            this.lblSshPassphrase.TabIndex = 26;
            this.lblSshPassphrase.Text = "Passphrase:";
            this.lblSshPassphrase.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSshPassphrase
            // 
            this.txtSshPassphrase.Location = new System.Drawing.Point(75, 25);
            this.txtSshPassphrase.Name = "txtSshPassphrase";
            this.txtSshPassphrase.PasswordChar = '*';
            this.txtSshPassphrase.Size = new System.Drawing.Size(169, 22);
            this.txtSshPassphrase.TabIndex = 25;
            // 
            // radioSshPublicKey
            // 
            this.radioSshPublicKey.AutoSize = true;
            this.radioSshPublicKey.Location = new System.Drawing.Point(147, -2);
            this.radioSshPublicKey.Name = "radioSshPublicKey";
            this.radioSshPublicKey.Size = new System.Drawing.Size(91, 20);
            this.radioSshPublicKey.TabIndex = 24;
            this.radioSshPublicKey.TabStop = true;
            this.radioSshPublicKey.Text = "Public Key";
            this.radioSshPublicKey.UseVisualStyleBackColor = true;
            this.radioSshPublicKey.CheckedChanged += new System.EventHandler(this.radioSshPublicKey_CheckedChanged);
            // 
            // radioSshPassword
            // 
            this.radioSshPassword.AutoSize = true;
            this.radioSshPassword.Location = new System.Drawing.Point(37, -2);
            this.radioSshPassword.Name = "radioSshPassword";
            this.radioSshPassword.Size = new System.Drawing.Size(88, 20);
            this.radioSshPassword.TabIndex = 23;
            this.radioSshPassword.TabStop = true;
            this.radioSshPassword.Text = "Password";
            this.radioSshPassword.UseVisualStyleBackColor = true;
            this.radioSshPassword.CheckedChanged += new System.EventHandler(this.radioSshPassword_CheckedChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(-3, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 17);
            this.label7.TabIndex = 30;
            this.label7.Text = "Local Port:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSshLocalPort
            // 
            this.txtSshLocalPort.Enabled = false;
            this.txtSshLocalPort.Location = new System.Drawing.Point(75, 76);
            this.txtSshLocalPort.Name = "txtSshLocalPort";
            this.txtSshLocalPort.Size = new System.Drawing.Size(77, 22);
            this.txtSshLocalPort.TabIndex = 29;
            this.txtSshLocalPort.Text = "6502";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(-1, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 17);
            this.label5.TabIndex = 28;
            this.label5.Text = "SSH Host:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSshHost
            // 
            this.txtSshHost.Location = new System.Drawing.Point(77, 24);
            this.txtSshHost.Name = "txtSshHost";
            this.txtSshHost.Size = new System.Drawing.Size(177, 22);
            this.txtSshHost.TabIndex = 27;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(-3, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 17);
            this.label6.TabIndex = 26;
            this.label6.Text = "SSH Port:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSshPort
            // 
            this.txtSshPort.Location = new System.Drawing.Point(75, 50);
            this.txtSshPort.Name = "txtSshPort";
            this.txtSshPort.Size = new System.Drawing.Size(77, 22);
            this.txtSshPort.TabIndex = 25;
            this.txtSshPort.Text = "22";
            // 
            // chkSshTunneling
            // 
            this.chkSshTunneling.AutoSize = true;
            this.chkSshTunneling.Checked = true;
            this.chkSshTunneling.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSshTunneling.Location = new System.Drawing.Point(22, 148);
            this.chkSshTunneling.Name = "chkSshTunneling";
            this.chkSshTunneling.Size = new System.Drawing.Size(147, 20);
            this.chkSshTunneling.TabIndex = 32;
            this.chkSshTunneling.Text = "Use SSH tunneling";
            this.chkSshTunneling.UseVisualStyleBackColor = true;
            this.chkSshTunneling.CheckedChanged += new System.EventHandler(this.chkSshTunneling_CheckedChanged);
            // 
            // lblIceVersion
            // 
            this.lblIceVersion.Location = new System.Drawing.Point(7, 119);
            this.lblIceVersion.Name = "lblIceVersion";
            this.lblIceVersion.Size = new System.Drawing.Size(116, 17);
            this.lblIceVersion.Text = "Ice Slice Version:";
            this.lblIceVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbVersion
            // 
            this.cmbVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVersion.Location = new System.Drawing.Point(129, 116);
            this.cmbVersion.Name = "cmbVersion";
            this.cmbVersion.Size = new System.Drawing.Size(136, 24);
            this.cmbVersion.TabIndex = 13;
            // 
            // DialogConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(276, 436);
            this.Controls.Add(this.lblIceVersion);
            this.Controls.Add(this.cmbVersion);
            this.Controls.Add(this.chkSshTunneling);
            this.Controls.Add(this.groupBoxSsh);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtConPassword);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtConPort);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtConAddress);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtConName);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogConnection";
            this.Text = "Connection settings";
            this.Load += new System.EventHandler(this.DialogConnection_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DialogConnection_KeyPress);
            this.groupBoxSsh.ResumeLayout(false);
            this.groupBoxSsh.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtConName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtConAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtConPort;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtConPassword;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox groupBoxSsh;
        private System.Windows.Forms.CheckBox chkSshTunneling;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSshKeyBrowse;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtSshKeyFile;
        private System.Windows.Forms.Label lblSshPassphrase;
        private System.Windows.Forms.TextBox txtSshPassphrase;
        private System.Windows.Forms.RadioButton radioSshPublicKey;
        private System.Windows.Forms.RadioButton radioSshPassword;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtSshLocalPort;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSshHost;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtSshPort;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtSshUsername;
        private System.Windows.Forms.Label lblIceVersion;
        private System.Windows.Forms.ComboBox cmbVersion;
    }
}
