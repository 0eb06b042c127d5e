/*
 * Thin wrappers over System.IO; CreateDirectory also makes missing parent folders and does nothing
 * for an existing folder, and DeleteFile does not throw for a missing file.
 */
using System.IO;

namespace FensaTro.Utilities
{
    public static class InputOutputUtilities
    {
        public static bool DirectoryExists(string path) => Directory.Exists(path);

        public static void CreateDirectory(string path) => Directory.CreateDirectory(path);

        public static void DeleteFile(string path) => File.Delete(path);

        /// <summary>
        /// Overwrites the destination when it exists.
        /// </summary>
        public static void CopyFile(string source, string destination) => File.Copy(source, destination, true);
    }
}
