using System;
using System.Windows.Forms;

namespace DorreNia
{
    public partial class DialogConnection : Form
    {
        private string _prevAddress;

        public DialogConnection()
        {
            InitializeComponent();
        }

        private void DialogConnection_Load(object sender, EventArgs e)
        {
            // Index 0 is always "Auto detect", which Save stores as a null IceLibraryVersion.
            cmbVersion.Items.Clear();
            cmbVersion.Items.Add("Auto detect");
            foreach (string v in Dorrenia.Session.SliceVersions) cmbVersion.Items.Add(v);
            cmbVersion.SelectedIndex = 0;

            // The designer starts this box checked, so clearing it fires
            // chkSshTunneling_CheckedChanged, which hides the SSH group and shrinks the form.
            chkSshTunneling.Checked = false;
            radioSshPassword.Checked = true;

            if (Tag != null)
            {
                var index = (int)Tag;
                string iceVer = Config.Connections[index].IceLibraryVersion;
                if (!string.IsNullOrWhiteSpace(iceVer))
                {
                    int idx = cmbVersion.Items.IndexOf(iceVer);
                    // A stored version missing from the list is added so it stays selected and is
                    // saved back unchanged; Items.Add returns the new index.
                    cmbVersion.SelectedIndex = idx >= 0 ? idx : cmbVersion.Items.Add(iceVer);
                }
                // Setting the name fires txtConName_TextChanged, which may copy it into the empty
                // address box; the next line then overwrites that.
                txtConName.Text = Config.Connections[index].Name;
                txtConAddress.Text = Config.Connections[index].Address;
                txtConPort.Text = Config.Connections[index].Port.ToString();
                txtConPassword.Text = Config.Connections[index].Password;
                if (Config.Connections[index].SSH != null)
                {
                    // Checking fires the tunneling handler before the SSH fields below are filled,
                    // so the stored address is saved in _prevAddress and copied into an empty SSH
                    // host, then overwritten by the stored host.
                    chkSshTunneling.Checked = true;
                    txtSshHost.Text = Config.Connections[index].SSH?.Host;
                    txtSshPort.Text = Config.Connections[index].SSH?.Port.ToString();
                    // Must follow the Ice port assignment, whose TextChanged handler copied the
                    // Ice port into this box.
                    txtSshLocalPort.Text = Config.Connections[index].SSH?.LocalPort.ToString();
                    txtSshUsername.Text = Config.Connections[index].SSH?.Username;
                    txtSshPassphrase.Text = Config.Connections[index].SSH?.PassPhrase;
                    radioSshPublicKey.Checked = Config.Connections[index].SSH?.UsePublicKey == true;
                    txtSshKeyFile.Text = Config.Connections[index].SSH?.PrivateKeyFile;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The Ice port must parse as an unsigned integer, or uint.Parse throws and nothing is
            // saved.
            var connection = new Connection(txtConName.Text, txtConAddress.Text.Trim(), uint.Parse(txtConPort.Text.Trim()), txtConPassword.Text);
            connection.IceLibraryVersion = cmbVersion.SelectedIndex == 0 ? null : (string)cmbVersion.SelectedItem;
            if (chkSshTunneling.Checked)
            {
                connection.SSH = new Connection.SSHConnection
                {
                    Host = txtSshHost.Text.Trim(),
                    Username = txtSshUsername.Text,
                    PassPhrase = txtSshPassphrase.Text,
                    UsePublicKey = radioSshPublicKey.Checked ? true : false,
                    PrivateKeyFile = txtSshKeyFile.Text
                };
                // Safe parse
                uint port = 0;
                // TryParse yields 0 on bad text, so "abc" becomes port 0; reusing port is fine
                // because each call overwrites it.
                uint.TryParse(txtSshPort.Text, out port);
                connection.SSH.Port = port;
                uint.TryParse(txtSshLocalPort.Text, out port);
                connection.SSH.LocalPort = port;
            }

            if (Tag != null)
            {
                var index = (int)Tag;
                Connection old = Config.Connections[index];
                // When the network target doesn't change (hostname / port),
                // preserve the previously discovered virtual-server list so reconnecting
                // doesn't require a re-discovery. A change in hostname, port, or SSH
                // tunnel host/port/username means the user is likely pointing at a
                // different server and the stored VS may not apply anymore.
                if (old.Address == connection.Address &&
                    old.Port == connection.Port &&
                    old.SSH?.Host == connection.SSH?.Host &&
                    old.SSH?.Port == connection.SSH?.Port &&
                    old.SSH?.Username == connection.SSH?.Username)
                {
                    connection.VirtualServers = old.VirtualServers;
                }
                // The entry is replaced by the new object rather than updated field by field.
                Config.EditConnection(index, connection);
            }
            else
            {
                Config.NewConnection(connection);
            }

            this.Close();
        }

        /// <summary>
        /// Copies the name into the address when the address is empty or the two differ by one
        /// trailing character, e.g. name becomes "host" while address is "hos". The copy fires
        /// txtConAddress_TextChanged, but the strings are now equal and neither substring test
        /// matches, so it stops.
        /// </summary>
        private void txtConName_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtConAddress.Text)
                || (txtConAddress.Text.Trim() == txtConName.Text.Substring(0, (txtConName.Text.Length > 0 ? txtConName.Text.Length - 1 : 0)))
                || (txtConName.Text.Trim() == txtConAddress.Text.Substring(0, (txtConAddress.Text.Length > 0 ? txtConAddress.Text.Length - 1 : 0))))
                txtConAddress.Text = txtConName.Text;
        }

        /// <summary>
        /// Mirror of txtConName_TextChanged in the other direction.
        /// </summary>
        private void txtConAddress_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtConName.Text)
                || (txtConName.Text.Trim() == txtConAddress.Text.Substring(0, (txtConAddress.Text.Length > 0 ? txtConAddress.Text.Length - 1 : 0)))
                || (txtConAddress.Text.Trim() == txtConName.Text.Substring(0, (txtConName.Text.Length > 0 ? txtConName.Text.Length - 1 : 0))))
                txtConName.Text = txtConAddress.Text;
        }

        private void DialogConnection_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Works from any field because the designer sets KeyPreview, letting the form see
            // Escape first.
            if (e.KeyChar == (char)Keys.Escape)
                this.Close();
        }

        private void chkSshTunneling_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSshTunneling.Checked)
            {
                groupBoxSsh.Visible = true;
                // An empty address is not stored, so _prevAddress keeps its earlier value.
                if (txtConAddress.Text != System.String.Empty)
                {
                    _prevAddress = txtConAddress.Text;
                    txtSshHost.Text = (txtSshHost.Text == System.String.Empty) ? _prevAddress : txtSshHost.Text;
                }
                txtConAddress.Text = "127.0.0.1";
                txtConAddress.Enabled = false;
            }
            else
            {
                groupBoxSsh.Visible = false;
                txtConAddress.Text = _prevAddress;
                txtConAddress.Enabled = true;
            }

            // At 96 DPI the SSH group ends at 170 + 219 = 389, placing the buttons at 397 and the
            // client height at 397 + 31 + 8 = 436, the designer's values.
            int controlsBottom = chkSshTunneling.Checked ? groupBoxSsh.Bottom : chkSshTunneling.Bottom;
            int spacing = LogicalToDeviceUnits(8);
            btnCancel.Top = btnSave.Top = controlsBottom + spacing;
            ClientSize = new System.Drawing.Size(ClientSize.Width, btnSave.Bottom + spacing);
        }

        private void radioSshPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (radioSshPassword.Checked)
            {
                // With password login the passphrase box holds the SSH password and the key file
                // is not used.
                lblSshPassphrase.Text = "Password:";
                txtSshKeyFile.Enabled = false;
                btnSshKeyBrowse.Enabled = false;
            }
        }

        private void radioSshPublicKey_CheckedChanged(object sender, EventArgs e)
        {
            if (radioSshPublicKey.Checked)
            {
                lblSshPassphrase.Text = "Passphrase:";
                txtSshKeyFile.Enabled = true;
                btnSshKeyBrowse.Enabled = true;
            }
        }

        private void btnSshKeyBrowse_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog();
            dialog.CheckFileExists = true;
            // Any result other than Cancel takes the chosen path.
            if (dialog.ShowDialog() != DialogResult.Cancel)
                txtSshKeyFile.Text = dialog.FileName;
        }

        private void txtConPort_TextChanged(object sender, EventArgs e)
        {
            // The local tunnel port follows the Ice port by default, e.g. typing 6503 sets it to
            // 6503.
            txtSshLocalPort.Text = txtConPort.Text;
        }

    }
}
