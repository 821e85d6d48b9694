/*
 * Asks a remote endpoint for the newest program version by posting form field d. CheckNewVersion
 * is fire-and-forget: the reply arrives in client_CheckComplete, which raises
 * CheckNewVersionComplete with the reply text as the version string. IsUpdateAvailableAsync is the
 * awaitable form and compares the reply with the running assembly's version itself.
 */
using System;
using System.Text;
using System.Net;
using System.Net.NetworkInformation;
using System.Collections.Specialized;
using System.Threading.Tasks;

namespace DorreNia
{
    public class RemoteVersionEventArgs : EventArgs
    {
       /// <summary>
       /// Carries the raw reply text, which need not parse as a version.
       /// </summary>
       public string Version;

       public RemoteVersionEventArgs(string version)
       {
            this.Version = version;
       }
    }

    public delegate void DownloadVersionCompleteEventHandler(object sender, RemoteVersionEventArgs e);

    static class VersionCheck
    {
        /// <summary>
        /// The single endpoint that both checks post to.
        /// </summary>
        private static Uri _uri = new Uri("http://updates.example/version.php");
        public static event DownloadVersionCompleteEventHandler CheckNewVersionComplete;

        public static void CheckNewVersion(string data)
        {
            try
            {       
                NameValueCollection nv = new NameValueCollection();
                nv.Add("d", data);            
                       

                // UploadValuesAsync returns at once; the reply comes back through the completed
                // event handler.
                WebClient client = new WebClient();
                client.UploadValuesCompleted += new UploadValuesCompletedEventHandler(client_CheckComplete);
                client.UploadValuesAsync(_uri, nv);
            }
            catch (Exception e)
            {
                
            }
        }

        /// <summary>
        /// Posts the program's version as form field "d" and returns true when the reply, read as
        /// ASCII, is a newer version: "1.0.1" is newer than 1.0.0.0, "1.0" and "1.0.0" are not.
        /// Network errors are thrown to the caller.
        /// </summary>
        public static async Task<bool> IsUpdateAvailableAsync()
        {
            Version current = typeof(VersionCheck).Assembly.GetName().Version;
            NameValueCollection nv = new NameValueCollection();
            // Version.ToString gives all four components here, for example 1.0.0.0.
            nv.Add("d", current.ToString());

            using (WebClient client = new WebClient())
            {
                byte[] reply = await client.UploadValuesTaskAsync(_uri, nv);
                // A missing component counts as -1, so it never makes the reply newer.
                return Version.TryParse(Encoding.ASCII.GetString(reply).Trim(), out Version latest) &&
                    latest > current;
            }
        }

        static void client_CheckComplete(object sender, UploadValuesCompletedEventArgs e)
        {
            try
            {
                // Reading Result after a failed upload throws, and the catch below swallows it, so
                // subscribers hear nothing on failure.
                if (e.Result != null)
                {
                    string data = Encoding.ASCII.GetString(e.Result);                       

                    // Handlers receive the WebClient as the sender.
                    CheckNewVersionComplete.Invoke(sender, new RemoteVersionEventArgs(data));
                }
            }
            catch
            {

            }
        } 


    }
}
