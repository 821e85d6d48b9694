/*
 * Checks the update check by making a loopback HttpListener the process-wide default proxy, so the
 * real request reaches it. For each of two replies, the test starts the check, takes the proxied
 * request, checks its host and posted form body, answers and compares the result.
 */
using System.Net;
using System.Text;
using DorreNia;
using Xunit;

namespace Dorrenia.Tests;

/// <summary>
/// The update check as Form1_Load runs it. A loopback listener answers as the update site, reached
/// as the default proxy, so the address in VersionCheck stays as it is.
/// </summary>
public sealed class UpdateCheckTests
{
    [Fact]
    public async Task PostsTheVersionAndOnlyANewerReplyIsAnUpdate()
    {
        int port = MurmurFixture.FreePort();
        var listener = new HttpListener();
        // The wildcard prefix accepts the proxied request whatever host it names.
        listener.Prefixes.Add($"http://*:{port}/");
        listener.Start();
        IWebProxy saved = WebRequest.DefaultWebProxy;
        WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
        try
        {
            Version current = typeof(VersionCheck).Assembly.GetName().Version;
            var newer = new Version(current.Major, current.Minor, current.Build + 1);
            foreach (var (reply, update) in new[] { (newer.ToString(), true), (current.ToString(), false) })
            {
                // Started before awaiting the listener, so the request is already in flight.
                Task<bool> check = VersionCheck.IsUpdateAvailableAsync();
                HttpListenerContext site = await listener.GetContextAsync();
                Assert.Equal("updates.example", site.Request.Url.Host);
                Assert.Equal("d=" + current, WebUtility.UrlDecode(new StreamReader(site.Request.InputStream).ReadToEnd()));
                byte[] body = Encoding.ASCII.GetBytes(reply);
                site.Response.OutputStream.Write(body, 0, body.Length);
                // Closing ends the response so the check can read it and finish.
                site.Response.Close();
                Assert.Equal(update, await check);
            }
        }
        finally
        {
            // DefaultWebProxy is shared by the whole process, so the saved one goes back even on
            // failure.
            WebRequest.DefaultWebProxy = saved;
            listener.Close();
        }
    }
}
