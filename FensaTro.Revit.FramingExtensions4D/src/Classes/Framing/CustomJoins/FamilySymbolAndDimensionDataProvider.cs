/*
 * Picks the family symbol for one custom join item, sized by the connecting layer width when a
 * rotated item takes its depth from joining, and by the core layer width otherwise.
 */
using FensaTro.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using FensaTro.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using FensaTro.Utilities;
using Autodesk.Revit.DB;

namespace FensaTro.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth)
        {
            FamilySymbolAndDimensionData symbol;

            // A connecting width equal to zero within tolerance skips this path, so the symbol is
            // sized by the core width instead.
            if (groupItem.JoinItemDefinition.Rotate90 &&
                groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining &&
                !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0))
            {
                var isDepthDefinedByExternalSources = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                // The flag is forced on only for this GetSymbol call and then restored, because it
                // lives on the item's type definition, which later calls still read.
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
                symbol = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = isDepthDefinedByExternalSources;
            }
            else
            {
                symbol = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
            }

            return symbol;
        }
    }
}
