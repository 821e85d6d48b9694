using System;
using System.Text;
using System.Net;
using System.Net.NetworkInformation;
using System.Collections.Specialized;

namespace DorreNia
{
    public class RemoteVersionEventArgs : EventArgs
    {
       public string Version;

       public RemoteVersionEventArgs(string version)
       {
            this.Version = version;
       }
    }

    public delegate void DownloadVersionCompleteEventHandler(object sender, RemoteVersionEventArgs e);

    static class VersionCheck
    {
        private static Uri _uri = new Uri("http://updates.example/version.php");
        public static event DownloadVersionCompleteEventHandler CheckNewVersionComplete;

        /// <summary>
        /// Posts the data as form field "d" without blocking. Errors while starting the request are
        /// ignored.
        /// </summary>
        public static void CheckNewVersion(string data)
        {
            try
            {       
                NameValueCollection nv = new NameValueCollection();
                nv.Add("d", data);            
                       

                WebClient _client = new WebClient();
                _client.UploadValuesCompleted += new UploadValuesCompletedEventHandler(client_CheckComplete);
                _client.UploadValuesAsync(_uri, nv);
            }
            catch (Exception e)
            {
                
            }
        }

        /// <summary>
        /// Reading Result throws when the request failed, and that exception, like one from an
        /// event with no subscriber, is swallowed. In either case no event is raised.
        /// </summary>
        static void client_CheckComplete(object sender, UploadValuesCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    // The reply is decoded as ASCII and passed on unparsed.
                    string data = Encoding.ASCII.GetString(e.Result);                       

                    CheckNewVersionComplete.Invoke(sender, new RemoteVersionEventArgs(data));
                }
            }
            catch
            {

            }
        } 


    }
}
