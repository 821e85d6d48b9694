using System.Drawing;
using System.IO;
using System.Reflection;

namespace DorreNia.Properties
{
    /// <summary>
    /// The images in DorreniaMur/Resources, embedded under their file names (see the project
    /// file). Each read returns a new object, which the caller owns.
    /// </summary>
    internal static class Resources
    {
        internal static Icon sun
        {
            get
            {
                using (Stream stream = Open("sun.ico"))
                {
                    return new Icon(stream);
                }
            }
        }

        internal static Image mumble { get { return LoadImage("mumble.png"); } }
        internal static Image channel_off { get { return LoadImage("channel_off.png"); } }
        internal static Image channel_on { get { return LoadImage("channel_on.png"); } }
        internal static Image channel_linked { get { return LoadImage("channel_linked.png"); } }
        internal static Image user { get { return LoadImage("user.png"); } }
        internal static Image Data_Data_recovery_icon { get { return LoadImage("Data_Data_recovery_icon.png"); } }
        internal static Image Data_Data_backup_icon { get { return LoadImage("Data_Data_backup_icon.png"); } }

        private static Stream Open(string name)
        {
            return Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
        }

        /// <summary>
        /// GDI+ needs an image's stream for as long as the image lives, so the image is copied
        /// and the stream closed.
        /// </summary>
        private static Image LoadImage(string name)
        {
            using (Stream stream = Open(name))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }
    }
}
