/*
 * Decides, when a Revit transaction commits, whether its failure messages roll the whole
 * transaction back or let processing continue.
 */
namespace FensaTro.Revit.Extentions.Forms
{
    public class CantReplaceWarningSwallower : Autodesk.Revit.DB.IFailuresPreprocessor
    {

        public Autodesk.Revit.DB.FailureProcessingResult PreprocessFailures(Autodesk.Revit.DB.FailuresAccessor failuresAccessor)
        {
            var allWarnings = failuresAccessor.GetFailureMessages();

            foreach (var warning in allWarnings)
            {
                // Counts the resolution types already tried for this message. This check runs
                // before the failure-type check, so after three attempts the dialog appears even
                // for the cannot-make-type failure.
                var resolutionAttemptCount = failuresAccessor.GetAttemptedResolutionTypes(warning).Count;
                if (resolutionAttemptCount >= 3)
                {
                    Autodesk.Revit.UI.TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                    return Autodesk.Revit.DB.FailureProcessingResult.ProceedWithRollBack;
                }
                var failureDefinitionId = warning.GetFailureDefinitionId();
                // A matching message stops the loop and rolls back without showing a dialog.
                if (failureDefinitionId == Autodesk.Revit.DB.BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                {
                    return Autodesk.Revit.DB.FailureProcessingResult.ProceedWithRollBack;
                }
            }
            // Reached only when no message met either rule.
            return Autodesk.Revit.DB.FailureProcessingResult.Continue;
        }
    }
}
