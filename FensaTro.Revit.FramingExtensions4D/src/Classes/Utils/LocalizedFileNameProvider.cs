using System.IO;
using FensaTro.Utilities.AppDomainUtils;

namespace FensaTro.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// The name as given for English, else with "_" and the desired language before the
        /// extension: "Tab_2D.png" gives "Tab_2D_de.png" for German.
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            string language = ConfigAppDomain.GetDesiredLanguage();
            if (language == "en")
                return fileName;
            return Path.GetFileNameWithoutExtension(fileName) + "_" + language + Path.GetExtension(fileName);
        }
    }
}
