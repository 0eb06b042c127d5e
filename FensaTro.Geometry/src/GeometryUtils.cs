using Autodesk.Revit.DB;

namespace FensaTro.Geometry
{
	public static class PointUtils
	{
		public const double Tolerance = 1e-6;

		/// <summary>
		/// False when either point is null; otherwise equal within the tolerance.
		/// </summary>
		public static bool IsTwoPointsEqual( XYZ a, XYZ b )
		{
			if( a == null || b == null )
				return false;
			return a.DistanceTo( b ) < Tolerance;
		}
	}

	public static class CurveUtils
	{
		public static XYZ GetEndPoint( Curve curve, int index )
		{
			return curve.GetEndPoint( index );
		}
	}

	public static class LineUtils
	{
		/// <summary>
		/// Same start point and same end point, within the tolerance.
		/// </summary>
		public static bool AreLinesEqual( Line x, Line y )
		{
			XYZ x0 = CurveUtils.GetEndPoint( x, 0 ), x1 = CurveUtils.GetEndPoint( x, 1 );
			XYZ y0 = CurveUtils.GetEndPoint( y, 0 ), y1 = CurveUtils.GetEndPoint( y, 1 );
			return PointUtils.IsTwoPointsEqual( x0, y0 ) && PointUtils.IsTwoPointsEqual( x1, y1 );
		}
	}
}
