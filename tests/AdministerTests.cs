using System.Drawing;
using System.Windows.Forms;
using DorreNia;
using Xunit;
using static Dorrenia.Tests.Steps;

namespace Dorrenia.Tests;

/// <summary>Connect and administer from the program's start, against the murmurd fixture.</summary>
[Collection("murmur")]
public sealed class AdministerTests
{
    private readonly MurmurFixture murmur;

    public AdministerTests(MurmurFixture murmur) => this.murmur = murmur;

    private static List<ListViewItem> Rows(Ui ui) => Ui.Field<ListView>(ui.Form, "listViewVirtualServers").Items.Cast<ListViewItem>().ToList();

    [Fact]
    public void ConnectNamesTheServerVersion()
    {
        using var ui = Connect(murmur);
        Assert.Equal("Connected to 127.0.0.1", ui.Status);
        Assert.Equal("local — Mumble 1.3.4", ui.Invoke(() => ui.Form.Text));
    }

    [Fact]
    public void EachConnectFailureShowsItsStatus()
    {
        using (var ui = Connect(murmur, secret: "wrong")) Assert.Equal("Incorrect Ice secret", ui.Status);
        using (var ui = Connect(murmur, port: MurmurFixture.FreePort())) Assert.Equal("Connection refused", ui.Status);
    }

    [Fact]
    public void ServerListShowsCachedRowsThenRefreshesSearchesAndSorts()
    {
        using var session = murmur.Session();
        var running = MurmurFixture.NewServer(session, ("users", "7"));
        running.start();
        var stopped = MurmurFixture.NewServer(session, ("users", "9"));
        // Slots that don't parse leave the row pending with what the profile cached.
        var unreadable = MurmurFixture.NewServer(session, ("users", "many"));
        int Port(Murmur.ServerPrx s) => int.Parse(s.getConf("port"));

        using var ui = Connect(murmur, cached: [new() { Id = Id(unreadable), Port = 4242, Slots = 3 }]);
        ui.WaitFor(() => !Ui.Field<ProgressBar>(ui.Form, "listRefreshProgress").Visible, "the list refresh");
        (string, string, Color, bool) Row(Murmur.ServerPrx s) => ui.Invoke(() =>
        {
            var row = Rows(ui).First(r => r.Text == Id(s).ToString());
            return (row.SubItems[1].Text, row.SubItems[2].Text, row.ForeColor, row.Font.Strikeout);
        });
        Assert.Equal((Port(running).ToString(), "7", Color.SeaGreen, false), Row(running));
        Assert.Equal((Port(stopped).ToString(), "9", Color.Crimson, true), Row(stopped));
        Assert.Equal(("4242", "3", Color.Crimson, true), Row(unreadable));

        ui.Invoke(() => ui.Get<Button>("searchButton").PerformClick());
        ui.Invoke(() => ui.Get<System.Windows.Forms.TextBox>("serverSearch").Text = Port(stopped).ToString());
        Assert.Equal([Id(stopped).ToString()], ui.Invoke(() => Rows(ui).Select(r => r.Text).ToList()));
        ui.Invoke(() => ui.Get<System.Windows.Forms.TextBox>("serverSearch").Text = "");

        // Clicking "Slots" twice sorts by slots, descending.
        var list = ui.Get<ListView>("listViewVirtualServers");
        var click = typeof(ListView).GetMethod("OnColumnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!;
        ui.Invoke(() => click.Invoke(list, [new ColumnClickEventArgs(2)]));
        ui.Invoke(() => click.Invoke(list, [new ColumnClickEventArgs(2)]));
        var slots = ui.Invoke(() => Rows(ui).Select(r => r.SubItems[2].Text).Where(t => t != "…").Select(int.Parse).ToList());
        Assert.Equal(slots.OrderByDescending(n => n), slots);
        Assert.Equal("Slots ↓", ui.Invoke(() => list.Columns[2].Text));

        ui.Dispose();
        Ui.ForgetConfig();
        Assert.Equal("-slots", Config.ServerListSort);
        using var reopened = new Ui(ui.Folder);
        Assert.Equal("Slots ↓", reopened.Invoke(() => reopened.Get<ListView>("listViewVirtualServers").Columns[2].Text));
    }

    [Fact]
    public void StatusTabShowsTheServerAndItsChannelTree()
    {
        using var session = murmur.Session();
        var server = MurmurFixture.NewServer(session, ("users", "12"), ("registername", "Tree Test"));
        server.start();
        var lobby = server.addChannel("Lobby", 0);
        var a = server.addChannel("A", 0);
        var b = server.addChannel("B", a);
        var state = server.getChannelState(a);
        state.links = [b];
        server.setChannelState(state);
        server.setConf("defaultchannel", lobby.ToString());

        using var ui = Connect(murmur);
        Select(ui, server);
        Assert.Equal((server.getConf("port"), "12", "0 online"), ui.Invoke(() =>
            (ui.Get<Label>("lblServerPort").Text, ui.Get<Label>("lblServerSlots").Text, ui.Get<Label>("lblServerOnline").Text)));
        TreeNode Node(string name) => ui.Invoke(() => ui.Get<TreeView>("treeChannelViewer").Nodes[0].Nodes.Cast<TreeNode>()
            .SelectMany(n => n.Nodes.Cast<TreeNode>().Prepend(n)).First(n => n.Text == name));
        Assert.Equal("Tree Test", ui.Invoke(() => ui.Get<TreeView>("treeChannelViewer").Nodes[0].Text));
        Assert.True(ui.Invoke(() => Node("Lobby").NodeFont.Bold));
        Assert.True(ui.Invoke(() => Node("A").NodeFont.Italic && Node("A").ImageKey == "channel_linked"));
        Assert.StartsWith("Lobby (Default)", ui.Invoke(() => Node("Lobby").Tag.ToString()));
        Assert.Contains("B", ui.Invoke(() => Node("A").Tag.ToString()));

        state = server.getChannelState(lobby);
        state.name = "Hall";
        server.setChannelState(state);
        Click(ui, "btnRefreshStatus");
        Assert.True(ui.Invoke(() => Node("Hall").NodeFont.Bold));
    }

    [Fact]
    public void StopAndStartAServer()
    {
        using var session = murmur.Session();
        var server = MurmurFixture.NewServer(session);
        server.start();
        using var ui = Connect(murmur);
        Select(ui, server);
        Click(ui, "btnStopServer");
        Assert.False(server.isRunning());
        Assert.Equal(("OFFLINE", true), ui.Invoke(() => (ui.Get<Label>("lblServerOnline").Text, ui.Get<Button>("btnStartServer").Enabled)));
        Click(ui, "btnStartServer");
        Assert.True(server.isRunning());
        Assert.Equal("0 online", ui.Invoke(() => ui.Get<Label>("lblServerOnline").Text));
    }

    [Fact]
    public void BroadcastReachesTheServer()
    {
        using var session = murmur.Session();
        var server = MurmurFixture.NewServer(session);
        server.start();
        using var ui = Connect(murmur);
        Select(ui, server);
        ui.Invoke(() => ui.Get<System.Windows.Forms.TextBox>("txtSendMessage").Text = "Hello all");
        Click(ui, "btnSendMessage");
        Assert.Equal("Connected to 127.0.0.1", ui.Status);
        // A stopped server refuses it, so the message did go to the server.
        server.stop();
        Click(ui, "btnSendMessage");
        Assert.Equal("Operation failed: ::Murmur::ServerBootedException", ui.Status);
    }

    [Fact]
    public void ConfigurationFallsBackToTheDefaultPort()
    {
        using var session = murmur.Session();
        var server = MurmurFixture.NewServer(session);
        var id = Id(server);
        var connection = new ServerConnection(new Connection("local", MurmurFixture.Host, (uint)murmur.IcePort, murmur.Secret));
        connection.Connect().Wait();
        using (connection)
        {
            var admin = connection.Admin.OpenServer(id).Result;
            Assert.Equal(server.getConf("port"), connection.Configuration(admin).Result["port"]);
            foreach (var unset in new[] { "", "none" })
            {
                server.setConf("port", unset);
                Assert.Equal((murmur.VoicePort + id - 1).ToString(), connection.Configuration(admin).Result["port"]);
            }
        }
    }
}
