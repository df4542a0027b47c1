using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Cyveza.Common.Utility
{
    /// <summary>
    /// Binary files of [Serializable] objects (BinaryFormatter).
    /// </summary>
    public static class SerializeHelper
    {
        /// <summary>
        /// Writes the object to the file, after what it holds when append is true; false when
        /// it can't be written.
        /// </summary>
        public static bool WriteToBinaryFile<T>(string filePath, T objectToWrite, bool append)
        {
            try
            {
                using (Stream stream = File.Open(filePath, append ? FileMode.Append : FileMode.Create))
                    new BinaryFormatter().Serialize(stream, objectToWrite);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The first object in the file; false (and default) when the file is missing, can't be
        /// read or holds no T.
        /// </summary>
        public static bool ReadFromBinaryFile<T>(string filePath, out T value)
        {
            value = default;
            try
            {
                using (Stream stream = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    if (new BinaryFormatter().Deserialize(stream) is T read)
                    {
                        value = read;
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
    }
}
