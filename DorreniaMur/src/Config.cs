using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace DorreNia
{
    /// <summary>
    /// The saved connections and settings, kept in an XML file in the working directory. The file
    /// is read on first use and rewritten on every change.
    /// </summary>
    public static class Config
    {
        private static string filename = "Dorrenia.config.xml";
        private static XmlSerializer serializer = new XmlSerializer(typeof(Stored));
        private static Stored stored;

        /// <summary>The file's contents. Public only because XmlSerializer requires it.</summary>
        [XmlRoot("Config")]
        public class Stored
        {
            public string ServerListSort;
            public List<Connection> Connections = new List<Connection>();
        }

        /// <summary>In saved order. Menu tags and dialog tags are indices into this list.</summary>
        public static List<Connection> Connections
        {
            get { return Load().Connections; }
        }

        /// <summary>
        /// The server list's sort column, with a leading "-" for descending. Null if never saved.
        /// Setting it writes the file and throws if that fails.
        /// </summary>
        public static string ServerListSort
        {
            get { return Load().ServerListSort; }
            set
            {
                Load().ServerListSort = value;
                Save();
            }
        }

        public static void NewConnection(Connection connection)
        {
            Connections.Add(connection);
            Save();
        }

        public static void EditConnection(int index, Connection connection)
        {
            Connections[index] = connection;
            Save();
        }

        public static void RemoveConnection(int index)
        {
            Connections.RemoveAt(index);
            Save();
        }

        /// <summary>
        /// A missing file gives an empty configuration. An unreadable one is logged and copied to
        /// a ".bad" file first, since the next save replaces it.
        /// </summary>
        private static Stored Load()
        {
            if (stored != null)
                return stored;
            stored = new Stored();
            if (!File.Exists(filename))
                return stored;
            try
            {
                using (FileStream stream = File.OpenRead(filename))
                {
                    stored = (Stored)serializer.Deserialize(stream);
                }
            }
            catch (Exception e) when (e is InvalidOperationException || e is IOException || e is UnauthorizedAccessException)
            {
                Log.Error("Cannot read " + filename + ": " + e.Message);
                stored = new Stored();
                try { File.Copy(filename, filename + ".bad", true); } catch (Exception) { }
            }
            return stored;
        }

        /// <summary>
        /// The XML is built in memory first, so a serializer error leaves the file as it was.
        /// </summary>
        private static void Save()
        {
            using (MemoryStream buffer = new MemoryStream())
            {
                serializer.Serialize(buffer, Load());
                File.WriteAllBytes(filename, buffer.ToArray());
            }
        }
    }
}
