using System.Collections.Generic;

namespace FensaTro.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// A frame as the framing tool stores it on its host: the wall-frame info and the segments
    /// with the beams they hold.
    /// </summary>
    public class TotalFrame
    {
        public CommonWallFrameInfo CommonWallFrameInfo { get; set; }
        public List<SegmentInFrame> Segments { get; set; } = new List<SegmentInFrame>();
    }

    public class CommonWallFrameInfo
    {
    }

    /// <summary>
    /// A segment of the frame: the beam it holds and the bracing group it belongs to, if any.
    /// </summary>
    public class SegmentInFrame
    {
        public string BeamUid { get; set; }
        public string BracingGroup { get; set; }
    }
}
