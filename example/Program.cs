/*
 * Exercises the add-in's settings and tree classes from a console. It sets up the
 * application-domain values, builds the Smart Assemblies settings with their tree window, prints
 * each tab's images, changes two settings and prints them again. It then sets the global host and
 * material type to a wood floor frame and prints the visible nodes of that floor's framing tree
 * with their preview images.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Revit.FramingExtensions4D;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses;
using FensaTro.Revit.FramingExtensions4D.Forms;
using FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using FensaTro.Utilities.AppDomainUtils;

namespace FensaTro.Example
{
    /// <summary>
    /// Does the host's part with the host stand-in: starts the add-in's application-domain values,
    /// opens the Smart Assemblies settings tree, changes a setting, and lists a floor's framing tree.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            ConfigAppDomain.InitAppDomain("en", "FensaTro", "FRAMING", "", "Framing 4D");

            var settings = new SmartAssembliesSettingsVM();
            var window = new SmartAssembliesTreeWindowVM(settings) { ProjectDocument = new Document() };
            PrintPictures(window, "Smart Assemblies tabs");
            // Changed after the first print, so comparing the two listings shows which tab images
            // follow these settings.
            settings.PositioningRule = DimensionPositioningRules.SingleDimensionOnSide;
            settings.JoinOpeningsInOneLine = true;
            PrintPictures(window, "after choosing one dimension on each side and joining openings");

            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.FloorFrame;
            GLOBAL_STATE.MATERIAL_TYPE = StructuralMaterialType.Wood;
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            Console.WriteLine("Framing tree of a wood floor:");
            // Hidden nodes are skipped; names are left-aligned in 24 characters.
            foreach (var node in new[] { floor.CommonSettings, floor.WallFraming, floor.WindowFraming, floor.FConnection, floor.Ridge, floor.Nogging, floor.Nogging2, floor.Brace }.Where(n => n.IsVisible))
                Console.WriteLine($"  {node.DisplayName,-24} preview {node.PreviewResourceImage}");
        }

        private static void PrintPictures(SmartAssembliesTreeWindowVM window, string title)
        {
            Console.WriteLine(title + ":");
            foreach (TreeViewNodeProvider node in window.TreeNodes)
                foreach (var tab in node.TabsProvider)
                    Console.WriteLine($"  {node.Name} / {tab.DisplayName}: {tab.TabInnerImage?.Split('\\').Last()} | {tab.TabOutterImage?.Split('\\').Last()}");
        }
    }
}
