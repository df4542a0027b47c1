/*
 * Writes and reads an object of any type T as a binary file through SerializeHelper, reporting
 * success as a bool. Load hands back default(T) when reading fails, and both methods are virtual
 * so subclasses can replace them.
 */
using System.Runtime.Serialization.Formatters.Binary;
using Cyveza.Common.Utility;

namespace Cyveza.PrintingTemplate.LabelifeTemplate
{
    //查看、保存模板
    public class BinarySaver<T>
    {
        public virtual bool Save(T obj, string filename)
        {
            if (SerializeHelper.WriteToBinaryFile<T>(filename, obj, false))
            {
                return true;
            }
            return false;
        }

        public virtual bool Load(string filename, out T obj)
        {
            if (SerializeHelper.ReadFromBinaryFile<T>(filename, out var temp))
            {
                obj = temp;
                return true;
            }

            obj = default(T);
            return false;
        }
    }
}
