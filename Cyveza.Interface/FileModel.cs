/*
 * Records one recently opened file together with the time it was last used. The constructor taking
 * a name stamps that time with the current local time.
 */
using System;

namespace Cyveza.Interface
{
    /// <summary>
    /// 保存最近打开的文件
    /// </summary>
    [Serializable]
    public class FileModel
    {
        public FileModel()
        {

        }
        public FileModel(string fileName)
        {
            FileName = fileName;
            UseTime = DateTime.Now;
        }
        public string FileName
        {
            get; set;
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UseTime
        {
            get; set;
        }
    }
}
