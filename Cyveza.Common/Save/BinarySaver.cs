using System.IO;
using Cyveza.Common.Interfaces;
using Cyveza.Common.Utility;

namespace Cyveza.Common.Save
{
    /// <summary>
    /// Saves and loads one object in a binary file. A subclass names the object it saves
    /// (GetSaveObj); an ISaveObj gives its own file.
    /// </summary>
    public class BinarySaver<T>
    {
        public virtual T GetSaveObj()
        {
            return default;
        }

        public virtual SaveLoadResult<T> Load()
        {
            return Load((GetSaveObj() as ISaveObj)?.SavePath);
        }

        public SaveLoadResult<T> Load(string path)
        {
            T value = default;
            bool read = !string.IsNullOrEmpty(path) && SerializeHelper.ReadFromBinaryFile(path, out value);
            return new SaveLoadResult<T>(read, value);
        }

        /// <summary>
        /// Saves GetSaveObj() to its own SavePath.
        /// </summary>
        public bool Save()
        {
            var obj = GetSaveObj();
            return Save(obj, (obj as ISaveObj)?.SavePath, true);
        }

        /// <summary>
        /// Writes the file anew; with createDirectory its folder is made first when missing.
        /// </summary>
        public bool Save(T obj, string path, bool createDirectory)
        {
            if (string.IsNullOrEmpty(path))
                return false;
            if (createDirectory)
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            return SerializeHelper.WriteToBinaryFile(path, obj, false);
        }
    }
}
