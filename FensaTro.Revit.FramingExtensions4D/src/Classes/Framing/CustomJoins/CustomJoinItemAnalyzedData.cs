/*
 * Holds a Revit join's start, mid and end points, and can list them or match a given point against
 * them.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace FensaTro.Revit.FramingExtensions4D.Classes.Framing.CustomJoins {
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed {

        public XYZ StartPoint { get; set; }
        public XYZ EndPoint { get; set; }
        public XYZ MidPoint { get; set; }

        /// <summary>
        /// Returns the points in start, mid, end order, not declaration order.
        /// </summary>
        internal IEnumerable<XYZ> GetPoints() {
            return new List<XYZ>() { this.StartPoint, this.MidPoint, this.EndPoint };
        }

        /// <summary>
        /// Stops at the first of start, mid, end that IsTwoPointsEqual matches.
        /// </summary>
        public bool ContainsPoint(XYZ point) {
            return
                FensaTro.Geometry.PointUtils.IsTwoPointsEqual(this.StartPoint, point) ||
                FensaTro.Geometry.PointUtils.IsTwoPointsEqual(this.MidPoint, point) ||
                FensaTro.Geometry.PointUtils.IsTwoPointsEqual(this.EndPoint, point);
        }
    }
}
