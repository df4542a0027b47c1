/*
 * Zips a folder tree into a new archive file while reporting progress by bytes copied. Entry names
 * are paths relative to the folder with forward slashes, and the archive closes its file stream
 * when disposed.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace Cyveza.Common
{
    public static class ZipFileWithProgress
    {
        /// <summary>
        /// Zips the files below sourceDirectory (paths relative to it) into a new archive,
        /// reporting the share of bytes written so far, from 0 to 1.
        /// </summary>
        public static void CreateFromDirectory(string sourceDirectory, string destinationArchive, IProgress<double> progress, Encoding entryNameEncoding = null)
        {
            var files = new DirectoryInfo(sourceDirectory).GetFiles("*", SearchOption.AllDirectories);
            // At least 1, so an empty folder or only empty files never divide by zero; files of
            // 300 and 700 bytes report 0.3, then 1.
            long total = Math.Max(1, files.Sum(f => f.Length));
            long done = 0;
            using (var archive = new ZipArchive(File.Create(destinationArchive), ZipArchiveMode.Create, false, entryNameEncoding))
            {
                foreach (var file in files)
                {
                    string name = Path.GetRelativePath(sourceDirectory, file.FullName).Replace(Path.DirectorySeparatorChar, '/');
                    using (var input = file.OpenRead())
                    using (var output = archive.CreateEntry(name).Open())
                        input.CopyTo(output);
                    done += file.Length;
                    progress?.Report((double)done / total);
                }
            }
            // Reported after the archive is closed, so 1 also arrives when there were no files.
            progress?.Report(1);
        }
    }
}
