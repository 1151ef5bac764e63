using System.IO;
using System.Xml.Serialization;

namespace TotalControlLite.Helpers
{
    /// <summary>
    /// Base class for objects kept in a file as XML. Load reads back exactly what Save wrote.
    /// </summary>
    public abstract class PersistableObject
    {
        #region functions

        /// <summary>
        /// Reads the object from the file at path, or gives null where no file is there
        /// </summary>
        public static T Load<T>(string path) where T : class
        {
            if (!File.Exists(path))
            {
                return null;
            }

            using (FileStream stream = File.OpenRead(path))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        /// <summary>
        /// Writes this object to the file at path, replacing any file there
        /// </summary>
        public void Save<T>(string path)
        {
            using (FileStream stream = File.Create(path))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, this);
            }
        }

        #endregion
    }
}
