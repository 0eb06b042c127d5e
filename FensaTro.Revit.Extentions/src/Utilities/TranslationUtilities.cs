using System.Reflection;
using System.Runtime.CompilerServices;

namespace FensaTro.Revit.Extentions.Utilities;

public static class TranslationUtilities
{
    /// <summary>
    /// Text of this assembly's table for the code, the default when it has none.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetText(string code, string defaultValue)
        => Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), code, defaultValue);
}
