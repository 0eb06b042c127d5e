/*
 * Mutable holder with public fields and no logic, grouping a ridge with a left and right profile
 * segment, a ridge beam count and a ridge block.
 */
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace FensaTro.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges;

public class RidgeGapInfo
{
    public Ridge Ridge;

    public  ProfileSegment SegmentOnLeft;
    public  ProfileSegment SegmentOnRight;
    public  int CountOfRidgeBeams;
    
    public RidgeBlock RidgeBlock;
    
}
