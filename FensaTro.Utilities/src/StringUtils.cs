using System.Linq;

namespace FensaTro.Utilities
{
    public static class StringUtils
    {
        /// <summary>
        /// Replaces with '_' every character a Windows file name may not hold, keeping '\' so
        /// subfolders in the name stay.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            const string invalid = "<>:\"/|?*";
            return new string(fileName.Select(c => invalid.IndexOf(c) >= 0 || c < 32 ? '_' : c).ToArray());
        }
    }
}
