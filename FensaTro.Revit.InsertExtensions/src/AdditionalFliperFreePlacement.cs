/*
 * Adjusts a placed detail family instance for side or height rules, first setting its work plane
 * flip and then flipping its hand so it points along the host's length curve direction; other
 * rules leave it unchanged.
 */
using FensaTro.ElementUtils;
using FensaTro.Geometry;
using FensaTro.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using FensaTro.Revit.InsertExtensions.Model.Base;
using FensaTro.Revit.InsertExtensions.Model.DTOs;
using Autodesk.Revit.DB;

namespace FensaTro.Revit.InsertExtensions.Insertion.SmartRotateFlip
{
	public class AdditionalFliperFreePlacement : AdditionalFliperBase
    {
		public AdditionalFliperFreePlacement(SDRule rule) : base(rule) { }

		/// <summary>
		/// When a rule is both a side and a height rule, the hand check runs twice, each time
		/// against freshly regenerated geometry.
		/// </summary>
		public void FlipRotateIfNeeded(FamilyInstance detail, InsertInfo insertInfo, ElementHost elementHost)
		{
			if(Rule.IsSideRule() || Rule.IsHeightRule())
				FlipWorkPlane(detail, insertInfo); 

            if(Rule.IsSideRule())
                FlipRotateHandToPointToLengthDirection(detail, insertInfo, elementHost);

			if(Rule.IsHeightRule())  
				FlipRotateHandToPointToLengthDirection(detail, insertInfo, elementHost);
		} 

        private static void FlipWorkPlane(FamilyInstance detail, InsertInfo insertInfo)
        { 
			// Regenerating first lets the flip value be computed from current geometry.
			DocumentRefreshUtils.RegenerateDocument(detail.Document);
            detail.IsWorkPlaneFlipped = insertInfo.Insertion.GetFlipWorkPlaneValue(detail, insertInfo.FaceSearchingLine);  
		} 

		private void FlipRotateHandToPointToLengthDirection(FamilyInstance detail, InsertInfo insertInfo, ElementHost elementHost)
		{
			if(detail != null)
			{
				// Regenerating here makes HandOrientation reflect the work plane flip just
				// applied.
				DocumentRefreshUtils.RegenerateDocument(detail.Document);

				XYZ detailHand = detail.HandOrientation;  
				// The hand is left as is when the insert info reports its reference direction as
				// bugged.
				if(insertInfo.InsertDetailReferenceDirectionIsBuged() == false)
                {
					// Tolerance 0 is passed to the side check.
					if(VectorUtils.IsVectorPointingToSide(detailHand, elementHost.LengthCurve.Direction, 0) == false)
						FlipHand(detail); 
				}
			}
		}
    }
}
