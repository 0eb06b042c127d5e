/*
 * A plain tree view tab whose display name and tag come straight from the caller, with no images
 * and no localization lookup.
 */
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            // display name and tag
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
