/*
 * Static helpers that pass string lookups and control-text setting on to the Localization class,
 * with string lookups tied to this assembly.
 */
using Ac.Mui;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace FensaTro.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// NoInlining keeps GetExecutingAssembly naming this assembly, not a caller's, if the
        /// method would otherwise be inlined.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }

        public static void SetControlsText(Control container)
        {
            Ac.Mui.Localization.SetControlsText(container);
        }
    }

    public class SmartBrowserMuiHack
    {
    }
}
