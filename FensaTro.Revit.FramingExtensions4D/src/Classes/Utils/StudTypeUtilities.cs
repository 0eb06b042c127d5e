using Autodesk.Revit.DB.Structure;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using FensaTro.Revit.FramingExtensions4D.Classes.Mark;

namespace FensaTro.Revit.FramingExtensions4D.Classes.Utils
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// The stud type's caption from the language table (code "enumStudType" and the type),
        /// the type's name in words when the table has none.
        /// </summary>
        public static string GetEnumName(StudType studType, ConfigurationType configurationType, StructuralMaterialType materialType, string tabTag)
            => FramingLocalizationUtils.GetString("enumStudType" + studType, FramingLocalizationUtils.ToWords(studType.ToString()));
    }
}
