/*
 * Keeps a most-recently-used list of file paths, newest first, and stores it as a binary file
 * under GlobalDefine.LocalDataConfigDir. The constructor loads that file, and if the current
 * FileModel format fails it retries it as a plain list of path strings. Adding moves or inserts a
 * path at the front, stamps its use time, trims the list and saves it. Removing drops a path and
 * saves. Reading first discards entries whose file is gone, then caps the copy it returns at
 * LimitCount.
 */
using Cyveza.Common.Extention;
using Cyveza.Common.Save;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Cyveza.Interface
{
    public class RecentFileBase
    {
        /// <summary>
        /// Caps both the saved list and the list returned by GetRecentFileList; zero lifts the cap
        /// when reading.
        /// </summary>
        protected virtual int LimitCount { get; set; } = 24;
        /// <summary>
        /// Index 0 is the most recent entry, because AddToRecentFileList always inserts at the
        /// front.
        /// </summary>
        private List<FileModel> _fileList = new List<FileModel>();

        public RecentFileBase(string saveFileName)
        {
            SaveFileName = Path.Combine(GlobalDefine.LocalDataConfigDir, saveFileName);

            if (File.Exists(SaveFileName))
            {
                var saveResult = new BinarySaver<List<FileModel>>().Load(SaveFileName);
                _fileList = saveResult.IsSucceed ? saveResult.Value : new List<FileModel>();

                if (!saveResult.IsSucceed)
                {
                    // Older saves held bare path strings; each one is wrapped in a FileModel. The
                    // file keeps that older format until the next add or remove writes it again.
                    var pathListResult = new BinarySaver<List<string>>().Load(SaveFileName);
                    if (pathListResult.IsSucceed)
                    {
                        foreach (var item in pathListResult.Value)
                        {
                            _fileList.Add(new FileModel(item));
                        }
                    }
                }
            }
        }

        protected string SaveFileName { get; }

        /// <summary>
        /// This also prunes missing files from the stored list, because it goes through
        /// GetRecentFileList.
        /// </summary>
        public bool HasRecentFile => GetRecentFileList().Any();

        public virtual List<FileModel> GetRecentFileList()
        {
            //  清除已经不存在的文件
            _fileList.RemoveMany(x => !File.Exists(x.FileName));

            if (LimitCount != 0)
            {
                // With 30 entries and a limit of 24, the first 24 (the newest) are returned;
                // ToList hands back a copy, so callers can't change the internal list.
                return _fileList.Take(LimitCount).ToList();
            }
            else
            {
                return _fileList.ToList();
            }
        }

        public void AddToRecentFileList(string fullpath)
        {
            // This is an exact, case-sensitive string match, so two spellings of the same path
            // count as separate entries.
            var existFile = _fileList.FirstOrDefault(x => x.FileName == fullpath);

            if (existFile != null)
            {
                // The list can't be empty here because existFile was found in it. If the path is
                // already first, nothing changes: UseTime is not refreshed and the file is not
                // saved.
                if (_fileList[0].FileName.Equals(fullpath))
                {
                    return;
                }

                _fileList.Remove(existFile);
            }
            else
            {
                existFile = new FileModel(fullpath);
            }

            existFile.UseTime = DateTime.Now;
            _fileList.Insert(0, existFile);

            // Only one item was added, so dropping the last (oldest) one is enough: 24 entries
            // plus a new path gives 25, and the oldest is dropped.
            if (_fileList.Count > LimitCount)
            {
                _fileList.Remove(_fileList.Last());
            }

            new BinarySaver<List<FileModel>>().Save(_fileList.Take(LimitCount).ToList(), SaveFileName, true);
        }

        public void RemoveFromRecentFileList(string fullpath)
        {
            var existFile = _fileList.FirstOrDefault(x => x.FileName == fullpath);

            if (existFile == null)
            {
                return;
            }

            _fileList.Remove(existFile);
            new BinarySaver<List<FileModel>>().Save(_fileList, SaveFileName, true);
        }
    }
}
