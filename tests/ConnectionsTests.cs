using System.Windows.Forms;
using DorreNia;
using Xunit;

namespace Dorrenia.Tests;

/// <summary>The main window and the saved connections, through DialogConnection and Config.</summary>
public sealed class ConnectionsTests
{
    private static T Control<T>(System.Windows.Forms.Form form, string name) => Ui.Field<T>(form, name);

    private static List<string> MenuTexts(Ui ui, params string[] path) => ui.Invoke(() =>
    {
        ToolStripItemCollection items = ui.Get<MenuStrip>("menuStrip").Items;
        foreach (var text in path) items = items.OfType<ToolStripMenuItem>().First(i => i.Text == text).DropDownItems;
        return items.Cast<ToolStripItem>().Select(i => i.Text).ToList();
    });

    /// <summary>Fills the open connection dialog and clicks Save.</summary>
    private static void Save(Ui ui, string name, string address, string port, string secret)
    {
        var dialog = ui.Dialog<DialogConnection>();
        ui.Invoke(() =>
        {
            Control<System.Windows.Forms.TextBox>(dialog, "txtConName").Text = name;
            Control<System.Windows.Forms.TextBox>(dialog, "txtConAddress").Text = address;
            Control<System.Windows.Forms.TextBox>(dialog, "txtConPort").Text = port;
            Control<System.Windows.Forms.TextBox>(dialog, "txtConPassword").Text = secret;
            Control<Button>(dialog, "btnSave").PerformClick();
        });
        // The menu is rebuilt once the dialog has returned.
        ui.WaitFor(() => !dialog.Visible && MenuTexts(ui, "Murmur Servers").Contains(name), "the dialog to close");
    }

    [Fact]
    public void MainWindowOpensNotConnectedAndListsSavedConnections()
    {
        var folder = Ui.Workspace();
        Config.NewConnection(new Connection("alpha", "127.0.0.1", 6502, "s"));
        Ui.ForgetConfig();
        using var ui = new Ui(folder);
        Assert.Equal("Not connected", ui.Status);
        Assert.Equal(["New connection...", "", "alpha"], MenuTexts(ui, "Murmur Servers"));
        Assert.Equal(["Connect", "Edit...", "Remove..."], MenuTexts(ui, "Murmur Servers", "alpha"));
    }

    [Fact]
    public void NewEditAndRemoveAreKeptInTheFile()
    {
        using var ui = new Ui();
        ui.Menu("Murmur Servers", "New connection...");
        Save(ui, "alpha", "127.0.0.1", "6502", "secret");
        ui.Menu("Murmur Servers", "alpha", "Edit...");
        Save(ui, "beta", "127.0.0.1", "6503", "other");
        Ui.ForgetConfig();
        var saved = Assert.Single(Config.Connections);
        Assert.Equal(("beta", "127.0.0.1", 6503u, "other"), (saved.Name, saved.Address, saved.Port, saved.Password));
        Assert.Contains("beta", MenuTexts(ui, "Murmur Servers"));

        ui.Menu("Murmur Servers", "beta", "Remove...");
        ui.Answer(DialogResult.Yes);
        ui.WaitFor(() => MenuTexts(ui, "Murmur Servers").Count == 1, "the menu to drop the connection");
        Ui.ForgetConfig();
        Assert.Empty(Config.Connections);
    }

    [Fact]
    public void AnEditKeepsCachedServersOnlyWhileTheTargetStays()
    {
        var folder = Ui.Workspace();
        var cached = new List<Connection.VirtualServer> { new() { Id = 1, Port = 64738, Slots = 10 } };
        Config.NewConnection(new Connection("alpha", "127.0.0.1", 6502, "s") { VirtualServers = cached });
        using var ui = new Ui(folder);
        ui.Menu("Murmur Servers", "alpha", "Edit...");
        Save(ui, "renamed", "127.0.0.1", "6502", "s2");
        Ui.ForgetConfig();
        Assert.Equal(64738, Assert.Single(Config.Connections[0].VirtualServers).Port);

        ui.Menu("Murmur Servers", "renamed", "Edit...");
        Save(ui, "renamed", "127.0.0.1", "6600", "s2");
        Ui.ForgetConfig();
        Assert.Empty(Config.Connections[0].VirtualServers ?? []);
    }

    [Fact]
    public void ANonNumericIcePortSavesNothing()
    {
        using var ui = new Ui();
        ui.Menu("Murmur Servers", "New connection...");
        var dialog = ui.Dialog<DialogConnection>();
        var error = Assert.ThrowsAny<Exception>(() => ui.Invoke(() =>
        {
            Control<System.Windows.Forms.TextBox>(dialog, "txtConName").Text = "alpha";
            Control<System.Windows.Forms.TextBox>(dialog, "txtConPort").Text = "65o2";
            Control<Button>(dialog, "btnSave").PerformClick();
        }));
        Assert.IsType<FormatException>(error.GetBaseException());
        ui.Invoke(() => dialog.Close());
        Assert.False(File.Exists(Path.Combine(ui.Folder, "Dorrenia.config.xml")));
        Assert.Empty(Config.Connections);
    }
}
