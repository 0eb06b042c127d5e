using Autodesk.Revit.DB.Structure;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses;
using FensaTro.Revit.FramingExtensions4D.Classes.Utils;

namespace FensaTro.Revit.FramingExtensions4D
{
    /// <summary>
    /// The host and material of the framing tool that is running.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public static FrameHostType FRAME_HOST_TYPE = FrameHostType.WallFrame;
        public static StructuralMaterialType MATERIAL_TYPE = StructuralMaterialType.Wood;

        public static bool IsSteelTool() => MATERIAL_TYPE == StructuralMaterialType.Steel;
        public static bool IsConcreteTool() => MATERIAL_TYPE == StructuralMaterialType.Concrete;
        public static bool IsRoof() => FRAME_HOST_TYPE == FrameHostType.RoofFrame;

        /// <summary>
        /// The localized name of the host: Wall, Floor or Roof.
        /// </summary>
        public static string GetFrameHostString()
        {
            string name = FRAME_HOST_TYPE.ToString().Replace("Frame", "");
            return FramingLocalizationUtils.GetString("globalCaption" + name, name);
        }
    }

    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Shows every branch of the settings tree, whatever the tool hides.
        /// </summary>
        public static bool OPEN_ALL_TREE = false;
    }
}
