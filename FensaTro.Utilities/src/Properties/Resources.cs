namespace FensaTro.Utilities.Properties
{
    /// <summary>
    /// Folder names used under the application-data folder when the application domain holds none.
    /// </summary>
    internal static class Resources
    {
        internal static string ApplicationData_ProductF66 => "FensaTro";
        internal static string ApplicationData_SubProductF66 => "FRAMING";
    }
}
