/*
 * Empty model classes for a cut and a face, holding no data.
 */
namespace FensaTro.GeometryAnalyzer.Models
{
    public class CutInfo
    {
    }

    public class FaceInfo
    {
    }
}
