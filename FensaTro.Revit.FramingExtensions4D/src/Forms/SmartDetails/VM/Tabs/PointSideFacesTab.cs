/*
 * Builds the side-faces counterpart of the end-faces tab. The weak callbacks and checks go to the
 * base class, and the constructor assigns its own tag and a localized side-faces image URI.
 */
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using FensaTro.Revit.FramingExtensions4D.Classes.Utils;
using FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace FensaTro.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Imports GDI's DeleteObject through P/Invoke so that a GDI handle, for example an
        /// HBITMAP, can be freed.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);
        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // The tag string matches the class name.
            TAG = "PointSideFacesTab";
            // Backslashes separate the resource folders inside the component path, and the
            // localized image name is added at the end.
            TabInnerImage = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;" +
                            "component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }
    }
}
