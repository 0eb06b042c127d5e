using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace FensaTro.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// Text of this assembly's language table for the code, the default when it has none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code, string defaultValue = "")
            => Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), code, defaultValue);

        /// <summary>
        /// An identifier in words: "OpeningEdgesLeft" gives "Opening Edges Left".
        /// </summary>
        internal static string ToWords(string name) => Regex.Replace(name.Replace('_', ' '), "(?<=[a-z0-9])(?=[A-Z])", " ");
    }
}
