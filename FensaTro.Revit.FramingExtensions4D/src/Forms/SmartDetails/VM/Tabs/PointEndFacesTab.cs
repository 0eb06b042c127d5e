/*
 * Builds the tab for the end-faces tree. It hands its weak add/remove callbacks and
 * can-add/can-remove checks to MouseMoveChangeImageTabBase, then sets its tag and the pack URI of
 * the image it shows.
 */
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;
using Autodesk.Revit.DB;
using System;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using FensaTro.Revit.FramingExtensions4D.Classes.Utils;
using FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace FensaTro.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Declares the Win32 GDI DeleteObject function, which releases a GDI object handle such as
        /// a bitmap.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);
        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointEndFacesTab";
            // Only the file name goes through the localization helper; the assembly and folder
            // part of the pack URI stays fixed.
            TabInnerImage = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;" +
                            "component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }
    }
}
