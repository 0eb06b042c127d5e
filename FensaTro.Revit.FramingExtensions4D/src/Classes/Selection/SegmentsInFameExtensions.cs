using System.Linq;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses;

namespace FensaTro.Revit.FramingExtensions4D.Classes.Selection
{
    public static class SegmentsInFameExtensions
    {
        /// <summary>
        /// The segment of a bracing group that holds the beam, or null.
        /// </summary>
        public static SegmentInFrame FindBracingGroupSegmentByBeamUid(this TotalFrame frame, string beamUid)
            => frame.Segments.FirstOrDefault(s => s.BeamUid == beamUid && !string.IsNullOrEmpty(s.BracingGroup));
    }
}
