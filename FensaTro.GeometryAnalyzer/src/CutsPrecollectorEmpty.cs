/*
 * Supplies an ICutsPrecollector that inspects no geometry and returns the Cuts list, which is
 * empty unless assigned.
 */
using FensaTro.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using FensaTro.GeometryAnalyzer.Models;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace FensaTro.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new();
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Both arguments are ignored, and the same list instance is returned, so any caller
            // edits change Cuts.
            return Cuts;
        }
    }
}
