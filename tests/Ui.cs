using System.Reflection;
using System.Windows.Forms;
using DorreNia;
using Xunit;

namespace Dorrenia.Tests;

/// <summary>
/// Opens the program's main window in a fresh working directory (where Config keeps its file) and
/// lets a test reach into it on the UI thread. All windows share one UI thread: Mono's Windows Forms
/// runs async continuations only on the first thread that ran a message loop.
/// </summary>
public sealed class Ui : IDisposable
{
    private static readonly Lazy<Control> UiThread = new(() =>
    {
        Control? marshal = null;
        var ready = new ManualResetEventSlim();
        var thread = new System.Threading.Thread(() =>
        {
            marshal = new Control();
            marshal.CreateControl();
            ready.Set();
            Application.Run(new ApplicationContext());
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.IsBackground = true;
        thread.Start();
        ready.Wait();
        return marshal!;
    });

    public readonly Form1 Form;
    public readonly string Folder;

    /// <param name="folder">A workspace already prepared, else a new one.</param>
    public Ui(string? folder = null)
    {
        Folder = folder ?? Workspace();
        var shown = new ManualResetEventSlim();
        Form = (Form1)UiThread.Value.Invoke(new Func<Form1>(() =>
        {
            var form = new Form1();
            form.Shown += (_, _) => shown.Set();
            form.Show();
            return form;
        }));
        Assert.True(shown.Wait(TimeSpan.FromSeconds(60)), "The main window did not open.");
    }

    /// <summary>A new empty working directory; Config forgets what it read from the last one.</summary>
    public static string Workspace()
    {
        var folder = Path.Combine(Path.GetTempPath(), "dorrenia-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        Directory.SetCurrentDirectory(folder);
        ForgetConfig();
        return folder;
    }

    /// <summary>As after a restart: Config reads its file again on next use.</summary>
    public static void ForgetConfig() => typeof(Config).GetField("stored", BindingFlags.NonPublic | BindingFlags.Static)!.SetValue(null, null);

    public T Invoke<T>(Func<T> f) => (T)Form.Invoke(f);

    public void Invoke(Action a) => Form.Invoke(a);

    /// <summary>Starts something that may open a modal dialog, without waiting for it.</summary>
    public void Post(Action a) => Form.BeginInvoke(a);

    /// <summary>A private field of the form (controls, menu items, state), read on the UI thread.</summary>
    public T Get<T>(string name) => Invoke(() => Field<T>(Form, name));

    public static T Field<T>(object owner, string name)
        => (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!.GetValue(owner)!;

    public void WaitFor(Func<bool> condition, string what, int seconds = 30)
    {
        var until = DateTime.UtcNow.AddSeconds(seconds);
        while (!Invoke(condition))
        {
            if (DateTime.UtcNow > until) throw new TimeoutException("Timed out waiting for " + what + "; status: " + Status);
            System.Threading.Thread.Sleep(50);
        }
    }

    /// <summary>Waits until no operation runs; the status bar then shows how the last one ended.</summary>
    public void Idle(int seconds = 30) => WaitFor(() => !Field<bool>(Form, "busy"), "the operation to end", seconds);

    public string Status => Invoke(() => Field<Label>(Form, "lblStatusBar").Text);

    /// <summary>Waits for an open window of type T other than the main one.</summary>
    public T Dialog<T>(int seconds = 30) where T : System.Windows.Forms.Form
    {
        T? found = null;
        WaitFor(() => (found = Application.OpenForms.OfType<T>().FirstOrDefault(f => f != Form && f.Visible)) is not null, typeof(T).Name);
        return found!;
    }

    /// <summary>Answers the open message box with the given result and returns its texts: buttons, title and message.</summary>
    public string Answer(DialogResult result)
    {
        var box = Dialog<System.Windows.Forms.Form>();
        return Invoke(() =>
        {
            // Mono's message box paints its message, kept in a private field, rather than showing it in a control.
            var message = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box);
            var text = string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)) + " " + box.Text + " " + message;
            box.DialogResult = result;
            return text;
        });
    }

    /// <summary>Clicks a menu item by its path of texts, e.g. "Murmur Servers", "alpha", "Connect".</summary>
    public void Menu(params string[] path) => Post(() =>
    {
        ToolStripItemCollection items = Field<MenuStrip>(Form, "menuStrip").Items;
        ToolStripMenuItem? item = null;
        foreach (var text in path)
        {
            item = items.OfType<ToolStripMenuItem>().First(i => i.Text == text);
            items = item.DropDownItems;
        }
        item!.PerformClick();
    });

    public void Dispose()
    {
        if (Form.IsDisposed) return;
        Post(() => Form.Close());
        var until = DateTime.UtcNow.AddSeconds(30);
        while (!Form.IsDisposed && DateTime.UtcNow < until) System.Threading.Thread.Sleep(50);
    }
}

/// <summary>Steps through the main window that the tests share.</summary>
internal static class Steps
{
    internal static int Id(Murmur.ServerPrx s) => int.Parse(s.ice_getIdentity().name);

    /// <summary>
    /// Opens the window with one saved connection to the fixture and connects through its menu;
    /// waits for the first server to load, or for the failure.
    /// </summary>
    internal static Ui Connect(MurmurFixture murmur, string? secret = null, int? port = null, List<Connection.VirtualServer>? cached = null)
    {
        var folder = Ui.Workspace();
        Config.NewConnection(new Connection("local", MurmurFixture.Host, (uint)(port ?? murmur.IcePort), secret ?? murmur.Secret) { VirtualServers = cached });
        var ui = new Ui(folder);
        ui.Menu("Murmur Servers", "local", "Connect");
        ui.WaitFor(() => !Ui.Field<bool>(ui.Form, "busy") && (Ui.Field<object?>(ui.Form, "_meta") is null
            || Ui.Field<IAdminServer?>(ui.Form, "server") is not null), "the connection");
        return ui;
    }

    /// <summary>Selects a server's row and then one of its tabs, and waits for them to load.</summary>
    internal static void Select(Ui ui, Murmur.ServerPrx server, int tab = 0)
    {
        ui.Invoke(() => ui.Get<ListView>("listViewVirtualServers").Items.Cast<ListViewItem>().First(r => r.Text == Id(server).ToString()).Selected = true);
        ui.WaitFor(() => !Ui.Field<bool>(ui.Form, "busy") && Ui.Field<IAdminServer?>(ui.Form, "server")?.Id == Id(server), "the server to load");
        ui.Invoke(() => ui.Get<TabControl>("tabVirtualServer").SelectedIndex = tab);
        ui.Idle();
    }

    internal static void Click(Ui ui, string button)
    {
        ui.Invoke(() => ui.Get<Button>(button).PerformClick());
        ui.Idle();
    }

    internal static void Type(Ui ui, string box, string text) => ui.Invoke(() => ui.Get<System.Windows.Forms.TextBox>(box).Text = text);
}
