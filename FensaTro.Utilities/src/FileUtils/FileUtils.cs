/*
 * Builds scratch file names beside a target file, and reads or sets a file's creation and
 * last-write times through System.IO.File.
 */
using System;
using System.IO;

namespace FensaTro.Utilities.FileUtils
{
    /// <summary>
    /// For dir\plan.xml the name is dir\plan_ followed by the 32 hex digits of a new GUID and .tmp;
    /// uniqueness rests on the GUID alone, since nothing checks the disk.
    /// </summary>
    public static class FileNameUtils
    {
        /// <summary>
        /// A free name beside the given file, for writing before it replaces that file.
        /// </summary>
        public static string GetFileTempName(string path) =>
            Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "_" + Guid.NewGuid().ToString("N") + ".tmp");
    }

    public static class FileInfoUtils
    {
        public static DateTime GetCreationTime(string path) => File.GetCreationTime(path);
        public static DateTime GetLastWriteTime(string path) => File.GetLastWriteTime(path);
        public static void SetCreationTime(string path, DateTime time) => File.SetCreationTime(path, time);
        public static void SetLastWriteTime(string path, DateTime time) => File.SetLastWriteTime(path, time);
    }
}
