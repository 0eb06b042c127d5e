/*
 * Builds a top/bottom trimmer join view model by passing the caller's arguments to
 * CustomJoinVmBase together with fixed values: the opening element from KingSimpleAndCustomVm, a
 * standard opening type and wall join type F. It then sets its group and display labels.
 */
using FensaTro.CommonControls.Filtering.Implementations.Persistance;
using FensaTro.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using FensaTro.Revit.FramingExtensions4D.Classes.Mark;
using FensaTro.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;
using Prism.Events;

namespace FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings.CustomJoins
{
   public class CustomTopBottomTrimmerVmBase : CustomJoinVmBase
   {
      /// <summary>
      /// isLeft goes both to the base and to the side suffix added below.
      /// </summary>
      public CustomTopBottomTrimmerVmBase(CustomConnectionBase customConnection, bool extendEndsEnabed, StudType studType,
                                       bool isInstanceConfiguration, TypesFilter typesFilter, Document doc,
                                       bool isLeft, IEventAggregator eventAggregator)
         : base(customConnection, extendEndsEnabed, studType, isInstanceConfiguration, typesFilter, doc,
               isLeft, eventAggregator, KingSimpleAndCustomVm.GetOpeningElementBelongs(), FrameOpeningType.StandardOpening,
               FramingJoins.JoinTypes.WallJoinType.F, false)
      {
         GroupName = "TB Trimmer";
         // The display name joins the localized king caption directly to "TB", with no separator.
         DisplayName = FramingLocalizationUtils.GetString("globalCaptionKingTabName", "") + "TB";

         // A space and the localized side caption are appended, falling back to "Left" or "Right".
         if (isLeft)
         {
            DisplayName += $" {FramingLocalizationUtils.GetString("globalCaptionLeftSide", "Left")}";
         }
         else
         {
            DisplayName += $" {FramingLocalizationUtils.GetString("globalCaptionRightSide", "Right")}";
         }
      }
   }
}
