/*
 * Lets hashed collections compare Revit lines via LineUtils, hashing on the endpoints' text.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

using Autodesk.Revit.DB;

using FensaTro.Utilities;

namespace FensaTro.Geometry
{
	public class LineComparer : IEqualityComparer<Line>
	{
		public bool Equals( Line x, Line y )
		{
			return LineUtils.AreLinesEqual( x, y );
		}

		public int GetHashCode( Line obj )
		{
			try
			{
				// Start point text comes before end point text, so swapping the endpoints changes
				// the hash.
				return ( CurveUtils.GetEndPoint( obj, 0 ).ToString()
						 + CurveUtils.GetEndPoint( obj, 1 ).ToString()
					   ).GetHashCode();
			}
			catch { }

			// Used only when reading an endpoint throws.
			return obj.GetHashCode();
		}
	}
}
