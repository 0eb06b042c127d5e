// Stand-in for the host's application services (Autodesk.Revit.ApplicationServices): the
// application's library paths, kept in a dictionary.
using System.Collections.Generic;

namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        private Dictionary<string, string> _libraryPaths = new();
        public IDictionary<string, string> GetLibraryPaths() => new Dictionary<string, string>(_libraryPaths);
        public void SetLibraryPaths(IDictionary<string, string> paths) => _libraryPaths = new Dictionary<string, string>(paths);
    }
}
