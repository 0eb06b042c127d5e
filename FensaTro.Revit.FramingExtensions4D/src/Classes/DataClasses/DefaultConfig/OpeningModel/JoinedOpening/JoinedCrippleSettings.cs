/*
 * Joined-opening cripple settings: top cripple settings plus a start offset and a virtual-header
 * placement flag, creatable empty or from existing top cripple settings.
 */
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using FensaTro.Utilities;

namespace FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening
{
    public class JoinedCrippleSettings : TopCrippleSettings
    {
        public double StartOffset { get; set; }
        public bool TopCripplesPlacingByVirtualHeader { get; set; }
        public JoinedCrippleSettings() { }
        public JoinedCrippleSettings(TopCrippleSettings settings)
        {
            // Hands this new instance to a utility extension on the given settings to populate it.
            settings.CopyBaseClassValuesToDerivedClass(this);
        }
    }
}
