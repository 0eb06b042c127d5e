using FensaTro.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace FensaTro.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    /// <summary>
    /// Collects the cuts that may apply to a parsed element from its faces.
    /// </summary>
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }

    public interface IParsedElement
    {
    }
}
