using System;
using System.IO;
using System.Xml.Serialization;

namespace Cyveza.Common.Save
{
    /// <summary>
    /// Saves and loads one object as an XML file (XmlSerializer).
    /// </summary>
    public class XMLSaver<T>
    {
        public SaveLoadResult<T> Load(string path)
        {
            try
            {
                using (var stream = File.OpenRead(path))
                    return new SaveLoadResult<T>(true, (T)new XmlSerializer(typeof(T)).Deserialize(stream));
            }
            catch (Exception)
            {
                return new SaveLoadResult<T>(false, default);
            }
        }

        /// <summary>
        /// Writes the file anew; with createDirectory its folder is made first when missing.
        /// </summary>
        public bool Save(T obj, string path, bool createDirectory)
        {
            try
            {
                if (createDirectory)
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                using (var stream = File.Create(path))
                    new XmlSerializer(typeof(T)).Serialize(stream, obj);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
