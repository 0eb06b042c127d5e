// Stand-in for the maker's localization library (Ac.Mui): an assembly's texts come from its
// embedded Localization/<language>.txt table of code=text lines, English as fallback.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Looks a code up in the calling assembly's embedded Localization table for the current UI
    /// language, then in the English one, and else returns the default; each table is read once per
    /// assembly and language and then kept.
    /// </summary>
    public static class Localization
    {
        private static readonly ConcurrentDictionary<string, Dictionary<string, string>> Tables = new();

        public static string GetString(Assembly assembly, string code, string defaultValue)
        {
            string lang = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            if (code != null && (Table(assembly, lang).TryGetValue(code, out var text) || Table(assembly, "en").TryGetValue(code, out text)))
                return text;
            return defaultValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code) => GetString(Assembly.GetCallingAssembly(), code, "");

        /// <summary>Every control in the tree whose Tag holds a code gets that code's text.</summary>
        public static void SetControlsText(Control container)
        {
            Assembly assembly = container.GetType().Assembly;
            SetText(container, assembly);
        }

        private static void SetText(Control control, Assembly assembly)
        {
            if (control.Tag is string code && code.Length > 0)
                control.Text = GetString(assembly, code, control.Text);
            foreach (Control child in control.Controls)
                SetText(child, assembly);
        }

        private static Dictionary<string, string> Table(Assembly assembly, string lang) =>
            Tables.GetOrAdd(assembly.FullName + "|" + lang, _ =>
            {
                var table = new Dictionary<string, string>();
                string name = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith("Localization." + lang + ".txt", StringComparison.OrdinalIgnoreCase));
                if (name == null)
                    return table;
                using var reader = new StreamReader(assembly.GetManifestResourceStream(name));
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0)
                        table[line.Substring(0, eq).Trim()] = line.Substring(eq + 1);
                }
                return table;
            });
    }
}
