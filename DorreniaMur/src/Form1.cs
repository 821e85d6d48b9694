/*
 * Main window for administering the virtual servers behind one saved connection profile. Opening a
 * profile creates a ServerConnection, fills the server list from the rows cached in the profile,
 * then refreshes each row with live values in the background. Every remote action goes through
 * RunOperationAsync, which holds the busy flag, locks the controls and turns failures into a
 * status-bar message. The proxy held in server drives the Status, Settings and Logs tabs, the
 * channel tree and backup/restore. Closing is two-pass: the first request is cancelled until the
 * row cache is saved, the refresh is stopped and the connection is disposed, then Close runs
 * again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MurmurPlugin;
using Renci.SshNet.Common;

namespace DorreNia
{
  public partial class Form1 : Form
  {
    /// <summary>
    /// The live connection, or null while disconnected; RunOperationAsync ignores every
    /// non-connecting action while this is null.
    /// </summary>
    private ServerConnection _meta;
    /// <summary>
    /// Proxy of the selected virtual server, or null when none is selected; SyncServerSelection
    /// clears it when its row is no longer shown in the list.
    /// </summary>
    private Dorrenia.IAdminServer server;
    /// <summary>
    /// Opened proxies by server id, seeded from the Admin.List result, so selecting or refreshing a
    /// server skips OpenServer when a proxy is already known.
    /// </summary>
    private Dictionary<int, Dorrenia.IAdminServer> serverProxies = new();
    /// <summary>
    /// Cancels the background RefreshListAsync; null before the first refresh and after
    /// StopListRefresh.
    /// </summary>
    private CancellationTokenSource listRefresh;
    /// <summary>
    /// Starts as a completed task so StopListRefresh can await it safely even before any refresh
    /// has run.
    /// </summary>
    private Task listRefreshTask = Task.CompletedTask;
    private readonly Font offlineFont;
    private readonly Font linkedFont;
    private readonly Font defaultChannelFont;
    /// <summary>
    /// busy blocks a second RunOperationAsync; closing is set by the first close request;
    /// readyToClose lets the second Close call pass OnFormClosing.
    /// </summary>
    private bool busy;
    private bool closing;
    private bool readyToClose;
    /// <summary>
    /// Every row of the current connection by id, including rows hidden by the search filter; the
    /// list view only holds the matching subset. Being sorted, its Values come out in ascending id
    /// order.
    /// </summary>
    private readonly SortedDictionary<int, ServerListItem> serverItems = new();
    /// <summary>
    /// True only once serverItems was built for the current connection, so SaveServerCache never
    /// writes an empty or half-built list over the profile's cache.
    /// </summary>
    private bool listLoaded;
    private bool workspaceExpanded;
    /// <summary>
    /// Channels and online users of the selected server, both null while it is offline or after a
    /// status refresh starts.
    /// </summary>
    private Dictionary<int, MurmurPlugin.VirtualServerEntity.Channel> _channels;
    private Dictionary<int, MurmurPlugin.VirtualServerEntity.OnlineUser> _users;
    private string _backupDir;
    /// <summary>
    /// Parsed from the "defaultchannel" setting; int.TryParse leaves 0 when the key is missing or
    /// not a number.
    /// </summary>
    private int _defaultChannel;

    public Form1()
    {
      // InitializeServerSearch needs the designer controls, so it must run after
      // InitializeComponent.
      InitializeComponent();
      InitializeServerSearch();
      // Derived fonts for offline rows, linked channels and the default channel are built from the
      // form font and disposed with the form.
      offlineFont = new Font(Font, FontStyle.Strikeout);
      linkedFont = new Font(Font, FontStyle.Italic);
      defaultChannelFont = new Font(Font, FontStyle.Bold);
      Disposed += (s, e) => {
        offlineFont.Dispose(); linkedFont.Dispose(); defaultChannelFont.Dispose();
      };
    }

    /// <summary>
    /// Starts disconnected with the workspace collapsed and the split container disabled; the
    /// version check runs last and only logs its errors.
    /// </summary>
    private async void Form1_Load(object sender, EventArgs e)
    {
      Icon = Properties.Resources.sun;
      splitContainer1.Enabled = false;
      Text = "Dorrenia Mur";
      workspaceViewport.Visible = false;
      ScaleServerListColumns();
      FitWindowToContent();
      _updateConnectionStatus(ConnectionStatus.Disconnected);
      _updateConnectionList();
      tbServerBandwidth.Maximum = 510;
      try
      {
        var update = await VersionCheck.IsUpdateAvailableAsync();
        // The await can finish after the form began closing or was disposed, so the label is only
        // touched while the form is still open.
        if (!IsDisposed && !closing) lblNewVersion.Visible = update;
      }
      catch (Exception ex)
      {
        Log.Debug("Version check: " + ex.Message);
      }
    }

    /// <summary>
    /// Rebuilds the connection menu from Config.Connections. Each Connect, Edit and Remove item
    /// stores its profile's index in Tag, so the menu must be rebuilt after every add, edit or
    /// removal because indexes shift; the separator appears only when at least one profile exists.
    /// </summary>
    private void _updateConnectionList()
    {
      murmurServersToolStripMenuItem.DropDownItems.Clear();
      murmurServersToolStripMenuItem.DropDownItems.Add("New connection...", null, NewConnectionEventHandler);
      if (Config.Connections.Count > 0) murmurServersToolStripMenuItem.DropDownItems.Add(new ToolStripSeparator());
      int i = 0;
      foreach (Connection conn in Config.Connections)
      {
        var item = new ToolStripMenuItem(conn.Name);
        var openItem = new ToolStripMenuItem("Connect", null, OpenConnectionEventHandler);
        openItem.Tag = i;
        var editItem = new ToolStripMenuItem("Edit...", null, EditConnectionEventHandler);
        editItem.Tag = i;
        var removeItem = new ToolStripMenuItem("Remove...", null, RemoveConnectionEventHandler);
        removeItem.Tag = i;
        item.DropDownItems.Add(openItem);
        item.DropDownItems.Add(editItem);
        item.DropDownItems.Add(removeItem);
        murmurServersToolStripMenuItem.DropDownItems.Add(item);
        ++i;
      }
    }

    private void NewConnectionEventHandler(object sender, EventArgs e)
    {
      // The dialog is modal; the menu is rebuilt whatever the dialog result was.
      new DialogConnection{StartPosition = FormStartPosition.CenterParent}.ShowDialog();
      _updateConnectionList();
    }

    private void EditConnectionEventHandler(object sender, EventArgs e)
    {
      int i = (int)((ToolStripMenuItem)sender).Tag;
      // The profile index travels to the dialog in Tag.
      new DialogConnection{Tag = i, StartPosition = FormStartPosition.CenterParent}.ShowDialog();
      _updateConnectionList();
    }

    private void RemoveConnectionEventHandler(object sender, EventArgs e)
    {
      int i = (int)((ToolStripMenuItem)sender).Tag;
      // Yes is the default button here; the menu is rebuilt even when the user answers No.
      if (MessageBox.Show("Remove this saved connection?", "Dorrenia Mur", MessageBoxButtons.YesNo,
            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
          DialogResult.Yes)
        Config.RemoveConnection(i);
      _updateConnectionList();
    }

    // Runs a server operation with the controls locked and reports its outcome in the status bar.
    private async Task RunOperationAsync(Func<Task> action, bool connecting = false)
    {
      // Ignored while another operation runs or the form is closing; only a connecting operation
      // may run without a connection.
      if (busy || closing || !connecting && _meta == null) return;
      busy = true;
      serverListHeader.Enabled = false;
      panelServerInfo.Enabled = murmurServersToolStripMenuItem.Enabled = splitContainer1.Enabled = false;
      // Initialized and ProcessingAction leave the workspace layout unchanged, so the tabs stay
      // where they are during the action.
      _updateConnectionStatus(connecting ? ConnectionStatus.Initialized : ConnectionStatus.ProcessingAction);
      try
      {
        await action();
        _updateConnectionStatus(ConnectionStatus.Connected);
      }
      catch (Exception e)
      {
        Log.Error(e.Message);
        // A failed connect discards the half-opened connection, disposing it on the thread pool,
        // and maps the exception to a status: an Ice user exception whose id ends in
        // ::InvalidSecretException is WrongPassword, ConnectionRefusedException is Refused,
        // SshException is SshError, anything else is ConnectionLost.
        if (connecting)
        {
          var old = _meta;
          _meta = null;
          server = null;
          if (old != null)
          {
            try { await Task.Run(old.Dispose); } catch (Exception ex) { Log.Error(ex.Message); }
          }
          ConnectionStatus status = e is Ice.UserException ue &&
            ue.ice_id().EndsWith("::InvalidSecretException", StringComparison.Ordinal) ? ConnectionStatus.WrongPassword :
            e is Ice.ConnectionRefusedException ? ConnectionStatus.Refused :
            e is SshException ? ConnectionStatus.SshError : ConnectionStatus.ConnectionLost;
          _updateConnectionStatus(status);
          if (status == ConnectionStatus.NotResponding) lblStatusBar.Text = e.Message;
        }
        else
        {
          // Any other failure keeps the connection and only reports the message on a salmon status
          // bar.
          lblStatusBar.Text = "Operation failed: " + e.Message;
          lblStatusBar.BackColor = Color.Salmon;
        }
      }
      finally
      {
        busy = false;
        murmurServersToolStripMenuItem.Enabled = true;
        // Server controls are re-enabled only when a connection exists, so after a failed connect
        // they stay disabled.
        splitContainer1.Enabled = panelServerInfo.Enabled = _meta != null;
        serverListHeader.Enabled = _meta != null;
        SyncServerSelection();
        // OnFormClosing returns early while busy, so the deferred close is retried here once the
        // operation has finished.
        if (closing) BeginInvoke(Close);
      }
    }

    /// <summary>
    /// Switches to the chosen profile inside one connecting operation; the first visible row is
    /// selected afterwards in a second operation because RunOperationAsync ignores calls while
    /// busy.
    /// </summary>
    private async void OpenConnectionEventHandler(object sender, EventArgs e)
    {
      Connection profile = Config.Connections[(int)((ToolStripMenuItem)sender).Tag];
      await RunOperationAsync(async () =>
      {
        // The refresh must stop before the list is torn down so no worker updates rows of the old
        // connection.
        await StopListRefresh();

        ServerConnection oldConnection = _meta;
        // Saves the old connection's rows into its profile before they are cleared.
        SaveServerCache();
        _meta = null;
        server = null;
        listLoaded = false;
        serverItems.Clear();
        SetSearchOpen(false);
        listViewVirtualServers.Items.Clear();
        hideServerInfoPanel();
        if (oldConnection is not null)
        {
          // Disposing runs on the thread pool so a slow disconnect does not freeze the window.
          await Task.Run(oldConnection.Dispose);
        }

        _meta = new ServerConnection(profile);
        await _meta.Connect();
        var updated = await _meta.Admin.List();
        // ToDictionary throws on a duplicate id, which fails the whole connect.
        serverProxies = updated.ToDictionary(s => s.Id);

        // Cached rows from the profile are matched by id; servers without a cached row get a blank
        // one, and cached rows for ids the server no longer lists are dropped.
        var cached = new Dictionary<int, Connection.VirtualServer>();
        if (profile.VirtualServers is not null)
        {
          foreach (var virtualServer in profile.VirtualServers)
            if (virtualServer is not null) cached[virtualServer.Id] = virtualServer;
        }

        foreach (Dorrenia.IAdminServer proxy in updated)
        {
          Connection.VirtualServer virtualServer = cached.GetValueOrDefault(proxy.Id) ??
            new Connection.VirtualServer { Id = proxy.Id };
          serverItems.Add(proxy.Id, new ServerListItem(virtualServer));
        }

        listLoaded = true;
        ApplyServerFilter();
        listRefresh = new CancellationTokenSource();
        // Started without awaiting; the task is kept so StopListRefresh and OnFormClosing can
        // cancel and wait for it.
        listRefreshTask = RefreshListAsync(_meta, listRefresh.Token);
      }, true);
      // The profile check confirms this connect succeeded and no other connection replaced it.
      if (!closing && _meta?.Connection == profile && listViewVirtualServers.Items.Count > 0)
        await RunOperationAsync(() => SelectServerAsync((ServerListItem)listViewVirtualServers.Items[0]));
    }

    /// <summary>
    /// Cancels and then awaits the refresh, so no worker touches the list afterwards;
    /// RefreshListAsync catches its own exceptions, so this await does not throw from them.
    /// </summary>
    private async Task StopListRefresh()
    {
      if (listRefresh is null) return;
      listRefresh.Cancel();
      await listRefreshTask;
      listRefresh.Dispose();
      listRefresh = null;
    }

    /// <summary>
    /// Fills in live running state, port and slots for every pending row. The awaits resume on the
    /// UI thread, so the shared queue, rows and progress bar are touched from one thread without
    /// locks.
    /// </summary>
    private async Task RefreshListAsync(ServerConnection connection, CancellationToken ct)
    {
      // A snapshot, so rows added or removed during the refresh do not disturb the loop.
      ServerListItem[] items = serverItems.Values.ToArray();
      if (items.Length == 0) return;

      listRefreshProgress.Value = 0;
      listRefreshProgress.Maximum = items.Length;
      listRefreshProgress.Visible = true;
      try
      {
        var running = (await connection.Session.Backend.Running(ct)).ToHashSet();
        ct.ThrowIfCancellationRequested();

        // Update the already-rendered fallback values. Stale data remains visible
        // while the current live values replace it one row at a time.
        var queue = new Queue<ServerListItem>();
        // One Running call colours every pending row before the slower per-server configuration
        // requests.
        foreach (var item in items)
        {
          if (!item.Pending) continue;
          int id = item.Row.Id;
          bool isRunning = running.Contains(id);
          item.Row.IsRunning = isRunning;
          item.ForeColor = isRunning ? Color.SeaGreen : Color.Crimson;
          item.Font = isRunning ? Font : offlineFont;
          queue.Enqueue(item);
        }

        // Rows already filled count as done; with 10 rows of which 3 are not pending, the bar
        // starts at 3 of 10.
        listRefreshProgress.Value = items.Length - queue.Count;

        async Task Worker()
        {
          while (!ct.IsCancellationRequested && queue.TryDequeue(out var item))
          {
            int id = item.Row.Id;
            try
            {
              // Pending is checked before and after the awaits because an edit, save or delete may
              // have updated or removed the row meanwhile; delete clears Pending before removing
              // it.
              if (!item.Pending) continue;
              var proxy = serverProxies.GetValueOrDefault(id) ?? await connection.Admin.OpenServer(id, ct);
              var info = await connection.Configuration(proxy, ct);
              if (ct.IsCancellationRequested || !item.Pending) continue;
              // The proxy is cached only after its configuration was read.
              serverProxies[id] = proxy;
              // A missing or non-numeric port or users value throws, which is logged below; the
              // row stays pending and the other workers go on.
              _updateServerItem(item, int.Parse(info["port"]),
                int.Parse(info["users"]), running.Contains(id));
            }
            catch (OperationCanceledException) when (ct.IsCancellationRequested) { break; }
            catch (Exception e) { Log.Error($"Server {id}: {e.Message}"); }
            finally { if (!ct.IsCancellationRequested) listRefreshProgress.Increment(1); }
          }
        }

        // At most four workers share the queue; with 2 queued rows only 2 start, and with none
        // Task.WhenAll completes at once.
        await Task.WhenAll(Enumerable.Range(0, Math.Min(4, queue.Count)).Select(_ => Worker()));
      }
      catch (OperationCanceledException) when (ct.IsCancellationRequested) { }
      catch (Exception e)
      {
        Log.Error("Server list: " + e.Message);
      }
      finally
      {
        listRefreshProgress.Visible = false;
      }
    }

    private void _updateConnectionStatus(ConnectionStatus status)
    {
      // Any status other than Initialized or ProcessingAction expands the workspace for Connected
      // and collapses it otherwise, resizing the window only when that changes.
      if (status != ConnectionStatus.Initialized && status != ConnectionStatus.ProcessingAction)
      {
        bool expanded = status == ConnectionStatus.Connected;
        if (workspaceExpanded != expanded)
        {
          workspaceExpanded = expanded;
          workspaceViewport.Visible = expanded;
          FitWindowToContent();
        }
      }

      switch (status)
      {
        case ConnectionStatus.Initialized:
          lblStatusBar.Text = "Connecting...";
          lblStatusBar.BackColor = Color.Gold;
          Text = "Dorrenia Mur";
          break;
        case ConnectionStatus.Connected:
          // The status bar names the SSH host when the profile tunnels over SSH, otherwise the
          // direct address.
          lblStatusBar.Text = "Connected to " +
            (_meta.Connection.SSH != null ? _meta.Connection.SSH.Host + " (over SSH)" : _meta.Connection.Address);
          lblStatusBar.BackColor = Color.DarkSeaGreen;
          Text = $"{_meta.Connection.Name} — Mumble {_meta.ServerVersion}";
          break;
        case ConnectionStatus.ProcessingAction:
          lblStatusBar.Text = "Working...";
          lblStatusBar.BackColor = Color.LightSkyBlue;
          break;
        case ConnectionStatus.WrongPassword:
          lblStatusBar.Text = "Incorrect Ice secret";
          lblStatusBar.BackColor = Color.OrangeRed;
          Text = "Dorrenia Mur";
          break;
        case ConnectionStatus.NotResponding:
          lblStatusBar.Text = "Server is not responding";
          lblStatusBar.BackColor = Color.OrangeRed;
          Text = "Dorrenia Mur";
          break;
        case ConnectionStatus.SshError:
          Log.Error("SSH connection failed");
          lblStatusBar.Text = "SSH connection failed";
          lblStatusBar.BackColor = Color.IndianRed;
          Text = "Dorrenia Mur";
          break;
        case ConnectionStatus.ConnectionLost:
          Log.Error("Connection lost");
          lblStatusBar.Text = "Connection lost";
          lblStatusBar.BackColor = Color.MediumVioletRed;
          Text = "Dorrenia Mur";
          break;
        case ConnectionStatus.Refused:
          lblStatusBar.Text = "Connection refused";
          lblStatusBar.BackColor = Color.Salmon;
          Text = "Dorrenia Mur";
          break;
        default:
          lblStatusBar.Text = "Not connected";
          lblStatusBar.BackColor = Color.LightSlateGray;
          Text = "Dorrenia Mur";
          break;
      }
    }

    private async void btnStartServer_Click(object sender, EventArgs e)
    {
      // Start and Stop refresh the status afterwards so the buttons and the row colour follow the
      // new state.
      await RunOperationAsync(async () =>
      {
        await server.Start();
        await RefreshStatusAsync();
      });
    }

    private async void btnStopServer_Click(object sender, EventArgs e)
    {
      await RunOperationAsync(async () =>
      {
        await server.Stop();
        await RefreshStatusAsync();
      });
    }

    private async void btnRefreshStatus_Click(object sender, EventArgs e)
    {
      await RunOperationAsync(RefreshStatusAsync);
    }

    /// <summary>
    /// Reads configuration and running state in parallel, updates the server's list row, and
    /// reloads channels and users only for a running server. A missing port or users key makes
    /// int.Parse throw, which RunOperationAsync reports.
    /// </summary>
    private async Task RefreshStatusAsync()
    {
      Task<Dictionary<string, string>> configTask = _meta.Configuration(server);
      Task<bool> runningTask = server.IsRunning();
      await Task.WhenAll(configTask, runningTask);
      Dictionary<string, string> config = await configTask;
      Connection.VirtualServer rowData = new Connection.VirtualServer
      {
        Id = server.Id,
        Port = int.Parse(config["port"]),
        Slots = int.Parse(config["users"]),
        IsRunning = await runningTask,
      };
      _updateServerItem(serverItems[server.Id], rowData.Port, rowData.Slots, rowData.IsRunning);

      // Cleared first so an offline server, or a failure below, leaves no stale channel tree data.
      _channels = null;
      _users = null;
      if (rowData.IsRunning)
      {
        Task<Dictionary<int, MurmurPlugin.VirtualServerEntity.Channel>> channels = server.Channels();
        Task<Dictionary<int, MurmurPlugin.VirtualServerEntity.OnlineUser>> users = server.Users();
        await Task.WhenAll(channels, users);
        _channels = await channels;
        _users = await users;
      }
      int.TryParse(config.GetValueOrDefault("defaultchannel"), out _defaultChannel);

      lblServerPort.Text = rowData.Port.ToString();
      lblServerSlots.Text = rowData.Slots.ToString();
      // _users is read only when the server is running, the only case where it was loaded.
      lblServerOnline.Text = rowData.IsRunning ? _users.Count + " online" : "OFFLINE";
      lblServerOnline.ForeColor = rowData.IsRunning ? Color.SeaGreen : Color.Crimson;
      btnBackup.Enabled = btnRestore.Enabled = btnStopServer.Enabled = rowData.IsRunning;
      btnStartServer.Enabled = !rowData.IsRunning;
      _updateChannelViewer(config.GetValueOrDefault("registername"));
    }

    private async void tabVirtualServer_Selected(object sender, TabControlEventArgs e)
    {
      if (server is not null)
        await RunOperationAsync(RefreshTabAsync);
    }

    private Task RefreshTabAsync()
    {
      // Tab 0 is Status, 1 is Settings, 2 is Logs; other indexes do nothing.
      return tabVirtualServer.SelectedIndex switch
      {
        0 => RefreshStatusAsync(),
        1 => LoadSettingsAsync(),
        2 => LoadLogAsync(),
        _ => Task.CompletedTask
      };
    }

    /// <summary>
    /// Fills the Settings tab from the server configuration; channels are loaded only for a running
    /// server, and without them the default channel list stays empty and saving is hidden.
    /// </summary>
    private async Task LoadSettingsAsync()
    {
      // On the settings tab
      Dictionary<string, string> config = await _meta.Configuration(server);

      Dictionary<int, MurmurPlugin.VirtualServerEntity.Channel> channels =
        await server.IsRunning() ? await server.Channels() : null;

      txtServerName.Text = config.GetValueOrDefault("registername");
      txtServerPassword.Text = config.GetValueOrDefault("password");
      // The box gets a fixed placeholder text; saving sends a superuser password only when the
      // text was changed from it.
      txtServerAdminPassword.Text = "murmur_rocks";

      int defaultChannel = numberOf("defaultchannel");
      cmbServerDefaultChannel.Items.Clear();
      if (channels is not null)
      {
        int i = 0;
        // Channels are listed by position, then name, and the entry whose id equals the configured
        // default channel is selected.
        foreach (var c in channels.OrderBy(c => c.Value.Position).ThenBy(c => c.Value.Name))
        {
          cmbServerDefaultChannel.Items.Add(new ComboItemData(c.Key, c.Value.Name));
          if (defaultChannel == c.Value.Id)
            cmbServerDefaultChannel.SelectedIndex = i;
          i++;
        }
        btnServerSaveSettings.Visible = true;
      }
      else
        btnServerSaveSettings.Visible = false;

      txtServerMotd.Text = config.GetValueOrDefault("welcometext");
      chkServerAllowHtml.Checked = flag("allowhtml");
      chkServerAllowPing.Checked = flag("allowping");
      // The config value is divided by 1000 for the slider and clamped to its range; 72000 shows
      // 72, and 72500 also shows 72 because the division is integer.
      tbServerBandwidth.Value = Math.Clamp(numberOf("bandwidth") / 1000, 0, tbServerBandwidth.Maximum);
      txtServerTimeout.Text = numberOf("timeout").ToString();
      txtServerMaxUsersPerChannel.Text = numberOf("usersperchannel").ToString();
      txtServerMaxMsgLength.Text = numberOf("textmessagelength").ToString();
      txtServerRegisterUrl.Text = config.GetValueOrDefault("registerurl");
      txtServerRegisterPassword.Text = config.GetValueOrDefault("registerpassword");
      txtServerRegisterHostname.Text = config.GetValueOrDefault("registerhostname");
      txtServerChannelRegex.Text = config.GetValueOrDefault("channelname");
      txtServerUserRegex.Text = config.GetValueOrDefault("username");
      chkServerRememberChannel.Checked = flag("rememberchannel");
      chkServerSertificate.Checked = flag("certrequired");
      btnSaveCertificate.Tag = config.GetValueOrDefault("certificate");
      // Filling the fields above fires their change handlers, which enable the button, so it is
      // disabled only after all fields are set.
      btnServerSaveSettings.Enabled = false;
      hideServerAdvancedPanel();

      // Missing or non-numeric values read as 0.
      int numberOf(string key)
      {
        if (int.TryParse(config.GetValueOrDefault(key), out int result))
          return result;
        return 0;
      }

      // Only a value bool.TryParse accepts as true counts as checked; missing or other text is
      // false.
      bool flag(string key)
      {
        return bool.TryParse(config.GetValueOrDefault(key), out bool result) && result;
      }
    }

    /// <summary>
    /// Builds every setting first, so non-numeric text in the timeout, users-per-channel or
    /// message-length box throws before anything is sent.
    /// </summary>
    private async void btnServerSaveSettings_Click(object sender, EventArgs e)
    {
      await RunOperationAsync(async () =>
      {
        var config = new Dictionary<string, string>
        {
          ["registername"] = txtServerName.Text,
          ["welcometext"] = txtServerMotd.Text,
          ["password"] = txtServerPassword.Text,
          ["allowhtml"] = chkServerAllowHtml.Checked ? "true" : "false",
          ["allowping"] = chkServerAllowPing.Checked ? "true" : "false",
          ["timeout"] = int.Parse(txtServerTimeout.Text).ToString(),
          ["usersperchannel"] = int.Parse(txtServerMaxUsersPerChannel.Text).ToString(),
          ["textmessagelength"] = int.Parse(txtServerMaxMsgLength.Text).ToString(),
          ["registerurl"] = txtServerRegisterUrl.Text,
          ["registerpassword"] = txtServerRegisterPassword.Text,
          ["registerhostname"] = txtServerRegisterHostname.Text,
          ["channelname"] = txtServerChannelRegex.Text,
          ["username"] = txtServerUserRegex.Text,
          ["rememberchannel"] = chkServerRememberChannel.Checked ? "true" : "false",
          ["bandwidth"] = (tbServerBandwidth.Value * 1000).ToString(),
          ["certrequired"] = chkServerSertificate.Checked ? "true" : "false",
        };
        var selected = cmbServerDefaultChannel.SelectedItem as ComboItemData;
        if (selected is not null)
          config["defaultchannel"] = selected.Key.ToString();
        // Keys are sent one at a time; a failure midway leaves the earlier keys applied and the
        // button enabled.
        foreach (var (key, value) in config) await server.Set(key, value);
        if (txtServerAdminPassword.Text != "murmur_rocks")
          await server.SetSuperuserPassword(txtServerAdminPassword.Text);
        btnServerSaveSettings.Enabled = false;
      });
    }

    private void EnableSaveButton(object sender, EventArgs e)
    {
      btnServerSaveSettings.Enabled = true;
    }

    /// <summary>
    /// The certificate save button follows the require-certificate box.
    /// </summary>
    private void chkServerSertificate_CheckedChanged(object sender, EventArgs e)
    {
      btnSaveCertificate.Enabled = chkServerSertificate.Checked;
      EnableSaveButton(sender, e);
    }

    private async void btnReloadLog_Click(object sender, EventArgs e)
    {
      await RunOperationAsync(LoadLogAsync);
    }

    /// <summary>
    /// Accepts 0 to 45000 lines; other input shows an error beside the box and sends no request.
    /// </summary>
    private async Task LoadLogAsync()
    {
      errorProvider.Clear();
      if (!int.TryParse(txtLogLines.Text, out int lines) || lines < 0 || lines > 45000)
      {
        errorProvider.SetError(txtLogLines, "Enter a line count between 0 and 45000.");
        return;
      }
      txtLog.Text = await server.Log(lines);
      // Scrolls to the newest lines once the log is loaded.
      txtLog_VisibleChanged(null, EventArgs.Empty);
    }

    private void txtLog_VisibleChanged(object sender, EventArgs e)
    {
      // Moves the caret to the end so ScrollToCaret shows the last lines.
      txtLog.SelectionStart = txtLog.Text.Length;
      txtLog.ScrollToCaret();
    }

    private async void listViewVirtualServers_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
    {
      // Ignores selection events raised while the list is being rebuilt, deselections, and
      // reselecting the server already loaded.
      if (!updatingServerList && e.IsSelected && e.Item is ServerListItem item &&
          item.Row.Id != server?.Id)
        await RunOperationAsync(() => SelectServerAsync(item));
    }

    /// <summary>
    /// Clears the current server first, so a failure leaves nothing selected; a row no longer shown
    /// in the list is not selected at all.
    /// </summary>
    private async Task SelectServerAsync(ServerListItem item)
    {
      hideServerInfoPanel();
      server = null;
      if (item?.ListView is null) return;
      item.Selected = item.Focused = true;
      item.EnsureVisible();
      int id = item.Row.Id;
      server = serverProxies.GetValueOrDefault(id) ?? await _meta.Admin.OpenServer(id);
      await RefreshTabAsync();
    }

    private void _updateServerItem(ServerListItem item, int port, int slots, bool isRunning)
    {
      // The sort key is compared before and after the update so the row is only moved when its
      // position can change.
      int? oldSort = SortValue(item);
      item.Pending = false;
      item.Row.Port = port;
      item.Row.Slots = slots;
      item.Row.IsRunning = isRunning;
      item.ForeColor = isRunning ? Color.SeaGreen : Color.Crimson;
      item.Font = isRunning ? Font : offlineFont;
      // Subitem 1 is the port column and subitem 2 the slots column.
      item.SubItems[1].Text = port.ToString();
      item.SubItems[2].Text = slots.ToString();
      UpdateFilteredRow(item, oldSort != SortValue(item));
    }

    private void _updateServerCount()
    {
      lblVirtualServerTitle.Text = $"Virtual Servers ({serverItems.Count}):";
    }

    private async void btnNewServer_Click(object sender, EventArgs e)
    {
      await RunOperationAsync(async () =>
      {
        // An empty Id box tells btnServerInfoSave_Click to create a server; the next free port and
        // 10 slots are suggested.
        txtServerPort.Text = (await _meta.NextPort()).ToString();
        txtServerId.Clear();
        txtServerSlots.Text = "10";
        btnServerInfoSave.Text = "Create";
        btnServerInfoDelete.Visible = false;
        showServerInfoPanel();
      });
    }

    /// <summary>
    /// A row still pending is fetched live first; if that failed, the form is closing or the
    /// selection was cleared, the panel stays hidden.
    /// </summary>
    private async void btnEditServer_Click(object sender, EventArgs e)
    {
      ServerListItem item = serverItems[server.Id];
      if (item.Pending)
      {
        await RunOperationAsync(async () =>
        {
          var config = await _meta.Configuration(server);
          var target = serverItems[server.Id];
          int port = int.Parse(config["port"]);
          int slots = int.Parse(config["users"]);
          bool isRunning = await server.IsRunning();
          _updateServerItem(target, port, slots, isRunning);
        });
        // After a failed fetch the row still has port or slots 0, which stops the panel from
        // opening.
        if (closing || server is null || item.Row.Port == 0 || item.Row.Slots == 0) return;
      }

      txtServerId.Text = item.Row.Id.ToString();
      txtServerPort.Text = item.Row.Port.ToString();
      txtServerSlots.Text = item.Row.Slots.ToString();
      btnServerInfoSave.Text = "Save";
      btnServerInfoDelete.Visible = true;
      showServerInfoPanel();
    }

    private void showServerInfoPanel()
    {
      panelServerInfo.Visible = true;
      UpdateSearchHeader();
      lblVirtualServerTitle.Text = "Virtual Server Info:";
    }

    private void hideServerInfoPanel()
    {
      panelServerInfo.Visible = false;
      UpdateSearchHeader();
      _updateServerCount();
    }

    private void btnServerInfoCancel_Click(object sender, EventArgs e)
    {
      hideServerInfoPanel();
    }

    /// <summary>
    /// Refuses to delete a running server, then removes the row and selects the row above the
    /// removed one: from index 3 it selects index 2, from index 0 the new first row.
    /// </summary>
    private async void btnServerInfoDelete_Click(object sender, EventArgs e)
    {
      if (MessageBox.Show(this, "Permanently delete this virtual server?", "Dorrenia Mur",
            MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
      await RunOperationAsync(async () =>
      {
        int id = server.Id;
        ServerListItem item = serverItems[id];
        int row = item.Index;
        if (await server.IsRunning()) throw new InvalidOperationException("Stop the server before deleting it.");
        await server.Delete();
        serverProxies.Remove(id);
        // Clearing Pending makes a running background worker skip this row.
        item.Pending = false;
        serverItems.Remove(id);
        item.Remove();
        server = null;
        hideServerInfoPanel();
        if (listViewVirtualServers.Items.Count > 0)
          await SelectServerAsync((ServerListItem)listViewVirtualServers.Items[Math.Clamp(row - 1, 0,
            listViewVirtualServers.Items.Count - 1)]);
      });
    }

    private async void btnServerInfoSave_Click(object sender, EventArgs e)
    {
      errorProvider.Clear();
      // Port must be 1 to 65535 and slots 1 to 99999; invalid input shows an error and nothing is
      // sent.
      if (!int.TryParse(txtServerPort.Text, out int port) || port < 1 || port > 65535)
      {
        errorProvider.SetError(txtServerPort, "Enter a port from 1 to 65535.");
        return;
      }
      if (!int.TryParse(txtServerSlots.Text, out int slots) || slots < 1 || slots > 99999)
      {
        errorProvider.SetError(txtServerSlots, "Enter a slot count from 1 to 99999.");
        return;
      }

      bool create = string.IsNullOrEmpty(txtServerId.Text);
      await RunOperationAsync(async () =>
      {
        if (create)
        {
          Dorrenia.IAdminServer created = await _meta.Admin.Create();
          serverProxies[created.Id] = created;
          var row = new Connection.VirtualServer { Id = created.Id };
          // The row is added before port and slots are set, so it shows at once; if a later call
          // fails, the server exists and its row stays pending.
          var item = new ServerListItem(row);
          serverItems.Add(row.Id, item);
          UpdateFilteredRow(item);
          _updateServerCount();
          await created.Set("port", port.ToString());
          await created.Set("users", slots.ToString());
          await created.Start();
          _updateServerItem(item, port, slots, true);
          hideServerInfoPanel();
          // A new row hidden by the current search is not selected.
          if (item.ListView is not null) await SelectServerAsync(item);
        }
        else
        {
          await server.Set("port", port.ToString());
          await server.Set("users", slots.ToString());
          // The server is stopped when running and then started, so it ends running in both cases.
          if (await server.IsRunning()) await server.Stop();
          await server.Start();
          _updateServerItem(serverItems[server.Id], port, slots, true);
          hideServerInfoPanel();
          await RefreshTabAsync();
        }
      });
    }

    private void showServerAdvancedPanel()
    {
      btnServerAdvancedSettings.Text = "← General settings";
      // Tag records which panel is shown so the button can toggle between them.
      btnServerAdvancedSettings.Tag = true;
      panelServerAdvancedSettings.Visible = true;
      panelSettings.Visible = false;
    }

    private void hideServerAdvancedPanel()
    {
      btnServerAdvancedSettings.Text = "Advanced settings →";
      btnServerAdvancedSettings.Tag = false;
      panelServerAdvancedSettings.Visible = false;
      panelSettings.Visible = true;
    }

    private void btnServerAdvancedSettings_Click(object sender, EventArgs e)
    {
      if (btnServerAdvancedSettings.Tag is bool advanced && advanced)
        hideServerAdvancedPanel();
      else
        showServerAdvancedPanel();
    }

    private void chkServerAllowPing_CheckedChanged(object sender, EventArgs e)
    {
      btnServerSaveSettings.Enabled = true;
    }

    private void chkServerAllowHtml_CheckedChanged(object sender, EventArgs e)
    {
      btnServerSaveSettings.Enabled = true;
    }

    private void chkServerRememberChannel_CheckedChanged(object sender, EventArgs e)
    {
      btnServerSaveSettings.Enabled = true;
    }

    private void txtServerUserRegex_TextChanged(object sender, EventArgs e)
    {
      btnServerSaveSettings.Enabled = true;
    }

    private void txtServerChannelRegex_TextChanged(object sender, EventArgs e)
    {
      btnServerSaveSettings.Enabled = true;
    }

    private void txtServerUrl_TextChanged(object sender, EventArgs e)
    {
      btnServerSaveSettings.Enabled = true;
    }

    private void txtServerMaxMsgLength_TextChanged(object sender, EventArgs e)
    {
      btnServerSaveSettings.Enabled = true;
    }

    private void txtServerMaxUsersPerChannel_TextChanged(object sender, EventArgs e)
    {
      btnServerSaveSettings.Enabled = true;
    }

    private void txtServerTimeout_TextChanged(object sender, EventArgs e)
    {
      btnServerSaveSettings.Enabled = true;
    }

    private void txtServerBandwidth_TextChanged(object sender, EventArgs e)
    {
      btnServerSaveSettings.Enabled = true;
    }

    private void cmbServerDefaultChannel_SelectedIndexChanged(object sender, EventArgs e)
    {
      btnServerSaveSettings.Enabled = true;
    }

    private void btnSaveCertificate_Click(object sender, EventArgs e)
    {
      using var dialog = new SaveFileDialog();
      dialog.FileName = "MumbleCertificate";
      dialog.DefaultExt = "crt";
      if (dialog.ShowDialog(this) == DialogResult.OK)
        File.WriteAllText(dialog.FileName, btnSaveCertificate.Tag.ToString());
    }

    private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
    {
      using var dlg = new DialogAbout();
      dlg.StartPosition = FormStartPosition.CenterParent;
      dlg.Text = "About Dorrenia Mur";
      dlg.ShowDialog(this);
    }

    /// <summary>
    /// Stores the current rows in the profile's VirtualServers; nothing is written before the list
    /// is loaded or when the profile is no longer in Config.
    /// </summary>
    private void SaveServerCache()
    {
      if (_meta is null || !listLoaded) return;
      int i = Config.Connections.IndexOf(_meta.Connection);
      if (i < 0) return;
      _meta.Connection.VirtualServers = serverItems.Values.Select(item => item.Row).ToList();
      Config.EditConnection(i, _meta.Connection);
    }

    protected override async void OnFormClosing(FormClosingEventArgs e)
    {
      // The base call runs first so other closing handlers can cancel; a second pass with
      // readyToClose set closes normally.
      base.OnFormClosing(e);
      if (e.Cancel || readyToClose) return;

      e.Cancel = true;
      closing = true;
      // If an operation is still running, its finally block calls Close again once it ends.
      listRefresh?.Cancel();
      if (busy) return;

      busy = true;
      Enabled = false;
      try
      {
        SaveServerCache();
        await StopListRefresh();
        if (_meta is not null) await Task.Run(_meta.Dispose);
      }
      catch (Exception ex)
      {
        Log.Error(ex.Message);
      }
      finally
      {
        // Set even after an error so the next Close goes through.
        readyToClose = true;
        BeginInvoke(Close);
      }
    }

    protected override void OnFormClosed(FormClosedEventArgs e)
    {
      if (sortChanged)
      {
        try
        {
          // A leading "-" marks descending order, followed by the column Name, such as "-port".
          Config.ServerListSort = (sortDescending ? "-" : "") + sortColumn.Name;
        }
        catch (Exception exception) when (exception is IOException or UnauthorizedAccessException)
        {
          Log.Error("Cannot save the server list sort order: " + exception.Message);
        }
      }
      base.OnFormClosed(e);
    }

    /// <summary>
    /// Sizes the window to the workspace, capped to the screen's working area, and keeps it inside
    /// that area; maximised or minimised windows are left alone.
    /// </summary>
    private void FitWindowToContent()
    {
      if (WindowState != FormWindowState.Normal) return;

      Rectangle area = Screen.FromControl(this).WorkingArea;
      var borderSize = new Size(Width - ClientSize.Width, Height - ClientSize.Height);
      // The workspace is the split container plus a small margin to its right and below.
      workspace.Size = new Size(splitContainer1.Right + LogicalToDeviceUnits(8),
        splitContainer1.Bottom + LogicalToDeviceUnits(4));

      // The workspace counts toward the height only while it is shown.
      int requiredHeight = menuStrip.Height + lblStatusBar.Height +
        (workspaceExpanded ? workspace.Height : 0);
      int requiredWidth = workspace.Width;

      // Predict the scrollbars that appear when only one dimension fits.
      if (requiredHeight + borderSize.Height > area.Height)
        requiredWidth += SystemInformation.VerticalScrollBarWidth;
      if (workspaceExpanded && requiredWidth + borderSize.Width > area.Width)
        requiredHeight += SystemInformation.HorizontalScrollBarHeight;

      bool overflow = requiredWidth + borderSize.Width > area.Width ||
        requiredHeight + borderSize.Height > area.Height;
      // Scrolling is enabled only for an expanded workspace that does not fit; otherwise any
      // scroll offset is reset.
      workspaceViewport.AutoScroll = workspaceExpanded && overflow;
      if (!workspaceViewport.AutoScroll)
        workspace.Location = Point.Empty;

      var size = new Size(Math.Min(area.Width, requiredWidth + borderSize.Width),
        Math.Min(area.Height, requiredHeight + borderSize.Height));
      // With a working area from 0 to 1000 and a 700-wide window at Left 500, x becomes 300, so
      // the right edge stays on screen.
      int x = Math.Max(area.Left, Math.Min(Left, area.Right - size.Width));
      int y = Math.Max(area.Top, Math.Min(Top, area.Bottom - size.Height));
      Bounds = new Rectangle(new Point(x, y), size);
    }

    private void ScaleServerListColumns()
    {
      // The sorted column is wider to fit its arrow mark; widths are logical units scaled to the
      // current DPI.
      columnId.Width = LogicalToDeviceUnits(sortColumn == columnId ? 38 : 31);
      columnPort.Width = LogicalToDeviceUnits(45);
      columnSlots.Width = LogicalToDeviceUnits(sortColumn == columnSlots ? 45 : 36);
    }

    protected override void OnDpiChanged(DpiChangedEventArgs e)
    {
      base.OnDpiChanged(e);
      // Runs after the DPI change has been handled; the form may be gone by then.
      BeginInvoke(() =>
      {
        if (IsDisposed) return;
        ScaleServerListColumns();
        FitWindowToContent();
      });
    }

    protected override void OnResizeEnd(EventArgs e)
    {
      base.OnResizeEnd(e);
      FitWindowToContent();
    }

    private void lblNewVersion_Click(object sender, EventArgs e)
    {
      Helper.OpenURL("https://updates.example");
    }

    private void txtServerRegisterPassword_TextChanged(object sender, EventArgs e)
    {
      btnServerSaveSettings.Enabled = true;
    }

    private void txtServerRegisterHostname_TextChanged(object sender, EventArgs e)
    {
      btnServerSaveSettings.Enabled = true;
    }

    private void tbServerBandwidth_Changed(object sender, EventArgs e)
    {
      btnServerSaveSettings.Enabled = true;
      lblBandwidth.Text = tbServerBandwidth.Value + " kbit/s";
    }

    /// <summary>
    /// Defaults to a backup folder under the current directory and creates it on each access if it
    /// is missing.
    /// </summary>
    public string BackupDir
    {
      get
      {
        if (String.IsNullOrEmpty(_backupDir))
          _backupDir = Directory.GetCurrentDirectory() + "\\backup";
        if (!Directory.Exists(_backupDir))
          Directory.CreateDirectory(_backupDir);

        return _backupDir;
      }
    }

    private async void btnBackup_Click(object sender, EventArgs e)
    {
      if (MessageBox.Show(this, "Back up this virtual server?", "Back up virtual server", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
      await RunOperationAsync(async () =>
      {
        Connection.VirtualServer row = serverItems[server.Id].Row;
        // Colons in the address are replaced because Windows file names cannot contain them; the
        // name also carries a timestamp and the server port.
        string filename = Path.Combine(BackupDir,
          $"{DateTime.Now:yyyy-MM-dd-HH.mm.ss}_{_meta.Connection.Address.Replace(':', '_')}_{row.Port}.xml");
        var data = await _meta.Session.Backend.Backup(server.Id);
        // Encoding runs on the thread pool so a large snapshot does not block the window.
        await File.WriteAllBytesAsync(filename, await Task.Run(() => Dorrenia.Snapshots.Encode(data)));
        if (!closing) MessageBox.Show(this, "Backup saved to " + filename);
      });
    }

    private async void btnRestore_Click(object sender, EventArgs e)
    {
      using var dialog = new OpenFileDialog();
      dialog.Filter = "Backup Files (*.xml)|*.xml";
      dialog.InitialDirectory = BackupDir;
      if(dialog.ShowDialog(this) != DialogResult.OK) return;
      string filename = dialog.FileName;
      await RunOperationAsync(async () =>
      {
        // Decoding runs off the UI thread; a null result is reported as an invalid file.
        VirtualServerEntity data = await Task.Run(async () =>
          Dorrenia.Snapshots.Decode(await File.ReadAllTextAsync(filename)));
        if (data is null) throw new InvalidDataException("Invalid backup file.");
        string serverVersion = _meta.ServerVersion;
        string versionWarning = data.MurmurVersion == serverVersion ? ""
          : $"\nBackup version {data.MurmurVersion} differs from server version {serverVersion}. Some settings may not transfer.";
        // The confirmation defaults to No; declining returns from the action, which still counts
        // as a successful operation.
        if (closing || MessageBox.Show(this,
              $"Replace all settings on this server with {data.Channels.Count} channels and {data.Users.Count} users from the backup?{versionWarning}",
              "Restore virtual server", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
        await _meta.Session.Backend.Restore(data, server.Id);
        await RefreshTabAsync();
        if (!closing) MessageBox.Show(this, "Backup restored.");
      });
    }

    /// <summary>
    /// Rebuilds the channel tree from _channels and _users; without channel 0 the tree stays empty
    /// and takes the form background.
    /// </summary>
    private void _updateChannelViewer(string serverName)
    {
      treeChannelViewer.BeginUpdate();
      try
      {
        treeChannelViewer.Nodes.Clear();
        if (_channels is null || !_channels.TryGetValue(0, out var root))
        {
          treeChannelViewer.BackColor = BackColor;
          return;
        }

        treeChannelViewer.BackColor = Color.White;
        // Child channels are grouped by parent id in position, then name order, and users by
        // channel id in name order.
        var children = _channels.Values.Where(c => c.Id != 0).OrderBy(c => c.Position)
          .ThenBy(c => c.Name).ToLookup(c => c.ParentId);
        var users = _users.Values.OrderBy(u => u.Name).ToLookup(u => u.ChannelId);
        _processChannel(root, children, users, null, serverName);
        treeChannelViewer.ExpandAll();
        treeChannelViewer.Nodes[0].EnsureVisible();
      }
      finally
      {
        treeChannelViewer.EndUpdate();
      }
    }

    /// <summary>
    /// Adds one channel node and its users, then recurses into its children depth first. Root gets
    /// the server name when one is set; the tooltip text for each node is kept in Tag as a
    /// StringBuilder.
    /// </summary>
    private void _processChannel(MurmurPlugin.VirtualServerEntity.Channel c,
      ILookup<int, MurmurPlugin.VirtualServerEntity.Channel> children,
      ILookup<int, MurmurPlugin.VirtualServerEntity.OnlineUser> users,
      TreeNode node, string serverName = null)
    {
      TreeNode tn;
      if (c.Id == 0)
      {
        tn = treeChannelViewer.Nodes.Add(c.Id.ToString(), string.IsNullOrWhiteSpace(serverName) ? c.Name : serverName);
        tn.ImageKey = tn.SelectedImageKey = "mumble";
      }
      else
      {
        tn = node.Nodes.Add(c.Id.ToString(), c.Name);
        tn.ImageKey = tn.SelectedImageKey = "channel_off";
      }

      var description = new System.Text.StringBuilder();
      description.AppendLine(c.Name + (c.Id == 0 ? " (Root)" : c.Id == _defaultChannel ? " (Default)" :
        c.Temporary ? " (Temporary)" : " (Permanent)"));
      foreach (int linkId in c.Links)
      {
        // Self-links and links to channels not in _channels are not listed.
        if (linkId == c.Id || !_channels.TryGetValue(linkId, out var link)) continue;
        description.AppendLine(link.Name);
      }
      tn.Tag = description;

      foreach (MurmurPlugin.VirtualServerEntity.OnlineUser u in users[c.Id])
      {
        TreeNode userNode = tn.Nodes.Add(u.Name);
        userNode.ImageKey = userNode.SelectedImageKey = "user";
        description = new System.Text.StringBuilder();
        description.AppendLine(u.Name + (u.Id < 0 ? " (Unregistered)" : " (Registered)"));
        description.AppendLine();
        // Hours is only the hour component, so whole days are not shown: 90000 s prints as 01h 00m
        // 00s.
        TimeSpan onlineTime = TimeSpan.FromSeconds(u.OnlineSecs);
        string onlineTimeStr = string.Format("{0:D2}h {1:D2}m {2:D2}s", onlineTime.Hours, onlineTime.Minutes,
            onlineTime.Seconds);
        description.AppendLine(string.Format("Online: {0}", onlineTimeStr));

        TimeSpan idleTime = TimeSpan.FromSeconds(u.Idlesecs);
        string idleTimeStr = string.Format("{0:D2}h {1:D2}m {2:D2}s", idleTime.Hours, idleTime.Minutes,
          idleTime.Seconds);
        description.AppendLine(string.Format("Idle: {0}", idleTimeStr));

        description.AppendLine("Version: " + Helper.GetVersionString(u.Version, u.Version2));
        description.AppendLine(string.Format("OS: {0} ({1})", u.Os, u.OsVersion));
        // Only 4- or 16-byte addresses are passed to IPAddress.
        if (u.Address is not null && (u.Address.Length == 4 || u.Address.Length == 16))
        {
          description.AppendLine("IP: " + new IPAddress(u.Address)?.ToString());
        }
        userNode.Tag = description;
        // Any user in the channel switches its icon to channel_on; a linked channel's icon
        // overrides that below.
        tn.ImageKey = tn.SelectedImageKey = "channel_on";
      }

      if (c.Links.Count() > 0)
      {
        tn.NodeFont = linkedFont;
        tn.ImageKey = tn.SelectedImageKey = "channel_linked";
      }

      // Set after the linked font, so the default channel shows bold even when linked.
      if (c.Id == _defaultChannel)
        tn.NodeFont = defaultChannelFont;

      foreach (MurmurPlugin.VirtualServerEntity.Channel child in children[c.Id])
        _processChannel(child, children, users, tn);
    }

    private void treeChannelViewer_MouseMove(object sender, MouseEventArgs e)
    {
      TreeNode node = treeChannelViewer.GetNodeAt(e.X, e.Y);
      if (node is not null && node.Tag is not null)
      {
        // The tooltip is replaced only when the hovered node changes, not on every mouse move.
        if (node.Tag.ToString() != toolTip1.GetToolTip(treeChannelViewer))
          toolTip1.SetToolTip(treeChannelViewer, node.Tag.ToString());
      }
      else
        toolTip1.SetToolTip(treeChannelViewer, "");
    }

    private async void btnSendMessage_Click(object sender, EventArgs e)
    {
      string message = txtSendMessage.Text;
      await RunOperationAsync(() => server.Broadcast(message));
    }

    private void txtSendMessage_KeyDown(object sender, KeyEventArgs e)
    {
      // Enter sends the message; the handler does not use its EventArgs.
      if (e.KeyCode == Keys.Enter) btnSendMessage_Click(sender, null);
    }

    private void tabPageStatus_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// A list row wrapping a cached VirtualServer; Row objects are what SaveServerCache writes back
    /// to the profile.
    /// </summary>
    private sealed class ServerListItem : ListViewItem
    {
      public Connection.VirtualServer Row { get; }
      /// <summary>
      /// True until live values arrive; RefreshListAsync and btnEditServer_Click fetch data only
      /// for pending rows.
      /// </summary>
      public bool Pending { get; set; } = true;

      public ServerListItem(Connection.VirtualServer row) : base(row.Id.ToString())
      {
        Row = row;
        ForeColor = SystemColors.GrayText;
        // A port or slot count of 0 or less shows as an ellipsis, and the row is gray until
        // refreshed.
        SubItems.Add(row.Port > 0 ? row.Port.ToString() : "…");
        SubItems.Add(row.Slots > 0 ? row.Slots.ToString() : "…");
      }

      public bool Matches(string query)
      {
        // Ordinal substring match on the id text, or on the port text once the port is known; the
        // query "12" matches id 112 or port 3120.
        return Text.Contains(query, StringComparison.Ordinal) ||
          Row.Port > 0 && SubItems[1].Text.Contains(query, StringComparison.Ordinal);
      }
    }
  }
}
