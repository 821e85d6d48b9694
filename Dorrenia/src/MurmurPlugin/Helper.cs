using System.Net.Sockets;

namespace MurmurPlugin;

public static class Helper
{
    /// <summary>True when something accepts a TCP connection on host:port within the timeout in seconds.</summary>
    public static bool IsPortOpened(string host, uint port, int timeout)
    {
        using var client = new TcpClient();
        try
        {
            return client.ConnectAsync(host, (int)port).Wait(TimeSpan.FromSeconds(timeout)) && client.Connected;
        }
        catch (AggregateException)
        {
            return false;
        }
    }
}
