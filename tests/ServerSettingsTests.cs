/*
 * Drives the WinForms program through the Steps helpers against the shared murmurd. Each virtual
 * server is set up with the raw Murmur proxy, then the tests check what the settings, advanced
 * settings, log and server info controls show and what saving writes back. Controls are looked up
 * by name with ui.Get and read or changed inside ui.Invoke, since WinForms controls belong to the
 * UI thread. The status text and errorProvider messages show whether an action failed or a field
 * was refused.
 */
using System.Windows.Forms;
using DorreNia;
using Xunit;
using static Dorrenia.Tests.Steps;

namespace Dorrenia.Tests;

/// <summary>The settings and log tabs and the server info panel (new, edit, delete), from the program's start.</summary>
[Collection("murmur")]
public sealed class ServerSettingsTests
{
    private readonly MurmurFixture murmur;

    public ServerSettingsTests(MurmurFixture murmur) => this.murmur = murmur;

    /// <summary>
    /// Reads a control's Text on the UI thread; it is also called from inside other Invoke lambdas.
    /// </summary>
    private static string Text(Ui ui, string box) => ui.Invoke(() => ui.Get<Control>(box).Text);

    /// <summary>
    /// Values set on the server before connecting must appear in the settings view. A bandwidth of
    /// 72000 is expected as "72 kbit/s", that is 72000 / 1000.
    /// </summary>
    [Fact]
    public void SettingsLoadFromTheServerAndSaveEachKey()
    {
        using var session = murmur.Session();
        var server = MurmurFixture.NewServer(session, ("registername", "Old name"), ("welcometext", "Hello"), ("allowhtml", "true"),
            ("bandwidth", "72000"), ("timeout", "25"), ("usersperchannel", "4"), ("registerurl", "http://x.example"), ("rememberchannel", "true"));
        server.start();
        var lobby = server.addChannel("Lobby", 0);
        server.setConf("defaultchannel", lobby.ToString());
        server.setSuperuserPassword("kept");
        using var ui = Connect(murmur);
        Select(ui, server, 1);
        Assert.Equal(("Old name", "Hello", "25", "4", "http://x.example", "72 kbit/s"), ui.Invoke(() => (Text(ui, "txtServerName"), Text(ui, "txtServerMotd"),
            Text(ui, "txtServerTimeout"), Text(ui, "txtServerMaxUsersPerChannel"), Text(ui, "txtServerRegisterUrl"), Text(ui, "lblBandwidth"))));
        // On a running server Save is visible but disabled before any edit.
        Assert.Equal((true, false, true, "Lobby", true, false), ui.Invoke(() => (ui.Get<CheckBox>("chkServerAllowHtml").Checked, ui.Get<CheckBox>("chkServerAllowPing").Checked,
            ui.Get<CheckBox>("chkServerRememberChannel").Checked, ui.Get<ComboBox>("cmbServerDefaultChannel").Text,
            ui.Get<Button>("btnServerSaveSettings").Visible, ui.Get<Button>("btnServerSaveSettings").Enabled)));

        // The advanced button toggles between the two panels, so a second click returns to the
        // plain settings.
        ui.Invoke(() => ui.Get<Button>("btnServerAdvancedSettings").PerformClick());
        Assert.Equal((true, false), ui.Invoke(() => (ui.Get<Panel>("panelServerAdvancedSettings").Visible, ui.Get<Panel>("panelSettings").Visible)));
        ui.Invoke(() => ui.Get<Button>("btnServerAdvancedSettings").PerformClick());
        Assert.Equal((false, true), ui.Invoke(() => (ui.Get<Panel>("panelServerAdvancedSettings").Visible, ui.Get<Panel>("panelSettings").Visible)));

        Type(ui, "txtServerName", "New name");
        Type(ui, "txtServerTimeout", "30");
        ui.Invoke(() => ui.Get<CheckBox>("chkServerAllowPing").Checked = true);
        // Choosing Root must save defaultchannel as 0, Root's id.
        ui.Invoke(() => ui.Get<ComboBox>("cmbServerDefaultChannel").SelectedIndex = ui.Get<ComboBox>("cmbServerDefaultChannel").FindStringExact("Root"));
        Click(ui, "btnServerSaveSettings");
        // A successful save leaves the connected status in place.
        Assert.Equal("Connected to 127.0.0.1", ui.Status);
        Assert.Equal(("New name", "30", "true", "0", "Hello"), (server.getConf("registername"), server.getConf("timeout"), server.getConf("allowping"),
            server.getConf("defaultchannel"), server.getConf("welcometext")));
        // The SuperUser password field was left alone, so the password stands.
        Assert.Equal(0, server.verifyPassword("SuperUser", "kept"));
        // Typing in the password field is what makes Save set a new SuperUser password.
        Type(ui, "txtServerAdminPassword", "changed");
        Click(ui, "btnServerSaveSettings");
        Assert.Equal(0, server.verifyPassword("SuperUser", "changed"));
    }

    /// <summary>
    /// A stopped server shows its settings without Save. After the start, selecting 0 and then 1
    /// loads the view again for the running server. The non-numeric timeout fails the whole save,
    /// so the new name typed alongside it is not written either.
    /// </summary>
    [Fact]
    public void AStoppedServerHidesSaveAndABadTimeoutChangesNothing()
    {
        using var session = murmur.Session();
        var server = MurmurFixture.NewServer(session, ("registername", "Stopped"));
        using var ui = Connect(murmur);
        Select(ui, server, 1);
        Assert.Equal(("Stopped", false), ui.Invoke(() => (Text(ui, "txtServerName"), ui.Get<Button>("btnServerSaveSettings").Visible)));

        server.start();
        Select(ui, server, 0);
        Select(ui, server, 1);
        Type(ui, "txtServerName", "Renamed");
        Type(ui, "txtServerTimeout", "soon");
        Click(ui, "btnServerSaveSettings");
        Assert.StartsWith("Operation failed:", ui.Status);
        Assert.Equal("Stopped", server.getConf("registername"));
    }

    /// <summary>
    /// getLog(0, -1) returns every entry newest first, and the log box shows them oldest first, one
    /// per line. Its first line must therefore end with the last entry and its last line with the
    /// first.
    /// </summary>
    [Fact]
    public void LogShowsTheNewestEntryLastAndChecksTheLineCount()
    {
        using var session = murmur.Session();
        var server = MurmurFixture.NewServer(session);
        server.start();
        server.stop();
        server.start();
        using var ui = Connect(murmur);
        Select(ui, server, 2);
        var log = Text(ui, "txtLog").Split('\n');
        var entries = server.getLog(0, -1);
        Assert.Equal(entries.Length, log.Length);
        Assert.EndsWith(entries[0].txt, log[^1].TrimEnd());
        Assert.EndsWith(entries[^1].txt, log[0].TrimEnd());

        var errors = ui.Get<ErrorProvider>("errorProvider");
        // -1, 45001 and text are each refused with an error on txtLogLines, while 1 is accepted
        // and shows exactly one line.
        foreach (var count in new[] { "-1", "45001", "many" })
        {
            Type(ui, "txtLogLines", count);
            Click(ui, "btnReloadLog");
            Assert.NotEqual("", ui.Invoke(() => errors.GetError(ui.Get<Control>("txtLogLines"))));
        }
        Type(ui, "txtLogLines", "1");
        Click(ui, "btnReloadLog");
        Assert.Equal(("", 1), ui.Invoke(() => (errors.GetError(ui.Get<Control>("txtLogLines")), Text(ui, "txtLog").Split('\n').Length)));
    }

    /// <summary>
    /// The suggested port is the fixture's voice port plus the highest existing id: with voice port
    /// 64000 and highest id 7 it offers 64007. The created server must then get id 8 and be running
    /// with the chosen port and 5 users.
    /// </summary>
    [Fact]
    public void NewFillsTheNextPortAndCreateStartsTheServer()
    {
        using var session = murmur.Session();
        MurmurFixture.NewServer(session);
        using var ui = Connect(murmur);
        Click(ui, "btnNewServer");
        var next = murmur.VoicePort + session.Admin().List().Result.Max(s => s.Id);
        Assert.Equal((next.ToString(), "", "10", "Create"), ui.Invoke(() => (Text(ui, "txtServerPort"), Text(ui, "txtServerId"), Text(ui, "txtServerSlots"), Text(ui, "btnServerInfoSave"))));
        var port = MurmurFixture.FreePort();
        Type(ui, "txtServerPort", port.ToString());
        Type(ui, "txtServerSlots", "5");
        Click(ui, "btnServerInfoSave");
        var created = MurmurFixture.Server(session, ui.Get<IAdminServer>("server").Id);
        Assert.True(created.ice_getIdentity().name == (next - murmur.VoicePort + 1).ToString() && created.isRunning());
        Assert.Equal((port.ToString(), "5"), (created.getConf("port"), created.getConf("users")));
    }

    /// <summary>
    /// Each bad pair must put an error on the named box: ports 0, 65536 and x, or slots 0 and
    /// 100000.
    /// </summary>
    [Fact]
    public void EditChecksPortAndSlotsThenSavesThemAndRestarts()
    {
        using var session = murmur.Session();
        var server = MurmurFixture.NewServer(session, ("users", "3"));
        server.start();
        using var ui = Connect(murmur);
        Select(ui, server);
        Click(ui, "btnEditServer");
        Assert.Equal((Id(server).ToString(), server.getConf("port"), "3"), ui.Invoke(() => (Text(ui, "txtServerId"), Text(ui, "txtServerPort"), Text(ui, "txtServerSlots"))));
        var errors = ui.Get<ErrorProvider>("errorProvider");
        foreach (var (port, slots, box) in new[] { ("0", "3", "txtServerPort"), ("65536", "3", "txtServerPort"), ("x", "3", "txtServerPort"),
                     ("4000", "0", "txtServerSlots"), ("4000", "100000", "txtServerSlots") })
        {
            Type(ui, "txtServerPort", port);
            Type(ui, "txtServerSlots", slots);
            Click(ui, "btnServerInfoSave");
            Assert.NotEqual("", ui.Invoke(() => errors.GetError(ui.Get<Control>(box))));
        }
        // None of the refused attempts changed the server's users setting.
        Assert.Equal("3", server.getConf("users"));

        var moved = MurmurFixture.FreePort();
        Type(ui, "txtServerPort", moved.ToString());
        Type(ui, "txtServerSlots", "8");
        Click(ui, "btnServerInfoSave");
        Assert.Equal((moved.ToString(), "8"), (server.getConf("port"), server.getConf("users")));
        // The restart made the server listen on its new port.
        using var client = new System.Net.Sockets.TcpClient();
        // Connect throws if nothing listens there, so getting past this line is the check.
        client.Connect(MurmurFixture.Host, moved);
    }

    /// <summary>
    /// Deleting a running server must fail with the message shown. Once it is stopped, the delete
    /// removes its row and the server itself, and selection moves to the row just above it.
    /// </summary>
    [Fact]
    public void DeleteIsRefusedWhileRunningThenRemovesTheServerAndSelectsANeighbour()
    {
        using var session = murmur.Session();
        var server = MurmurFixture.NewServer(session);
        server.start();
        using var ui = Connect(murmur);
        Select(ui, server);
        List<string> Rows() => ui.Invoke(() => ui.Get<ListView>("listViewVirtualServers").Items.Cast<ListViewItem>().Select(r => r.Text).ToList());
        var rows = Rows();
        void Delete(Func<bool> done)
        {
            Click(ui, "btnEditServer");
            // Posted rather than invoked, because the click opens a confirmation dialog that does
            // not return until ui.Answer replies.
            ui.Post(() => ui.Get<Button>("btnServerInfoDelete").PerformClick());
            Assert.Contains("Permanently delete", ui.Answer(DialogResult.Yes));
            // Waits until the form's busy field is false and the given condition holds.
            ui.WaitFor(() => !Ui.Field<bool>(ui.Form, "busy") && done(), "the delete");
        }
        Delete(() => ui.Status.StartsWith("Operation failed"));
        Assert.Equal("Operation failed: Stop the server before deleting it.", ui.Status);
        server.stop();
        Delete(() => !Rows().Contains(Id(server).ToString()));
        Assert.Null(session.Admin().List().Result.FirstOrDefault(s => s.Id == Id(server)));
        // rows was read before the delete, so the entry just before the deleted id is the
        // neighbour expected to be selected.
        Assert.Equal(rows[rows.IndexOf(Id(server).ToString()) - 1], ui.Get<IAdminServer>("server").Id.ToString());
    }
}
