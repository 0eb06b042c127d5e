/*
 * Gives derived tabs a pair of preview images that follow the mouse: TabInnerImage holds the _2D
 * picture and TabOutterImage holds the _3D one. A derived constructor sets BaseImagePath and
 * BaseImageName and then calls SetDefaultImages. The bound MouseEnterCommand swaps in the images
 * named by the hovered UiGroupCaption, and MouseLeaveCommand restores the defaults. Every path
 * goes through GetBaseImagePath, which rewrites the resource folder from GLOBAL_STATE's host type
 * and IsSteelTool() at the moment of the call.
 */
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses;
using FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using FensaTro.Wpf.Extensions.Base;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Windows.Input;
using System.Xml.Serialization;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        public int SelectedTypeTabIndex { get; set; }

        /// <summary>
        /// Folder prefix to which the file name is appended directly. No separator is inserted, so
        /// the value must end in one; for example ...\\Images\\Tabs\\CNC\\ plus CNC_Nailing_Tab1
        /// plus _2D.png.
        /// </summary>
        public string BaseImagePath = ""; // should be set in derived class
        /// <summary>
        /// File name stem shared by both images. The suffix _2D or _3D, plus an optional underscore
        /// and parameter, is added after it.
        /// </summary>
        public string BaseImageName = ""; // should be set in derived clase

        // constructor
        public MouseMoveChangeImageTabBase() : base(null, null)
        {

        }
        /// <summary>
        /// Forwards the add and remove actions to TreeViewTabProviderWithAddRemove. The images are
        /// still unset until SetDefaultImages runs.
        /// </summary>
        public MouseMoveChangeImageTabBase(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
        {
        }
        /// <summary>
        /// Also forwards the canAddTab and canRemoveTab functions to the base class.
        /// </summary>
        public MouseMoveChangeImageTabBase(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
        }
        /// <summary>
        /// Rebuilds both images with no parameter, giving name_3D.png and name_2D.png under the
        /// resolved folder. It must run after BaseImagePath and BaseImageName are set; with both
        /// still empty, the results would be just _3D.png and _2D.png.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        /// <summary>
        /// Sets TabOutterImage from the 3D picture. A null, empty or whitespace parameter selects
        /// the default file; any other text is appended after _3D_, so DisplayImageSecondary abc
        /// gives name_3D_abc.png.
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if (string.IsNullOrWhiteSpace(parameter))
            {
                // set default image
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D" + ".png";
            }
            else // set image with parameter
            {
                // LConnectionTree_Tab1_3D_displayimage.png
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
        }

        /// <summary>
        /// GLOBAL_STATE is read on every call, so a change of host type or tool shows at the next
        /// hover or leave. A host other than WallFrame picks ImagesFloorMetal or ImagesFloorWood, and
        /// steel on WallFrame picks ImagesM.
        /// </summary>
        private string GetBaseImagePath()
        {
            // A path containing NonSheathingParts has its own folder root, so only that prefix is
            // swapped and the generic Images prefix below is not tried.
            if (this.BaseImagePath.Contains(@"NonSheathingParts"))
            {
                // string.Replace changes nothing when BaseImagePath lacks this exact prefix, so
                // such a path is returned as it stands.
                const string NON_SHEATHING_PARTS_PATH =
                    "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                    + "\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";

                // Non-wall hosts are checked first, so the floor folders are chosen over ImagesM
                // even when IsSteelTool() is true.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.WallFrame)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return this.BaseImagePath.Replace(
                            NON_SHEATHING_PARTS_PATH,
                            "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                            + "\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                    }
                    else
                    {
                        return this.BaseImagePath.Replace(
                            NON_SHEATHING_PARTS_PATH,
                            "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                            + "\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                    }
                }
                else if (GLOBAL_STATE.IsSteelTool())
                {
                    return this.BaseImagePath.Replace(
                        NON_SHEATHING_PARTS_PATH,
                        "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                        + "\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                }
            }
            else
            {
                // For example, with a floor host and IsSteelTool() false,
                // ...Resources\\Images\\Tabs\\CNC\\ becomes
                // ...Resources\\ImagesFloorWood\\Tabs\\CNC\\. Only the Images segment right after
                // Resources is rewritten.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.WallFrame)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return this.BaseImagePath.Replace(
                            "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                            + "\\Forms\\PartConfiguration\\Resources\\Images",
                            "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                            + "\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                    }
                    else
                    {
                        return this.BaseImagePath.Replace(
                            "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                            + "\\Forms\\PartConfiguration\\Resources\\Images",
                            "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                            + "\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                    }
                }
                else if (GLOBAL_STATE.IsSteelTool())
                {
                    return this.BaseImagePath.Replace(
                            "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                            + "\\Forms\\PartConfiguration\\Resources\\Images",
                            "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                            + "\\Forms\\PartConfiguration\\Resources\\ImagesM");
                }
            }
            // Wood on a WallFrame host uses BaseImagePath as given, in both branches.
            return this.BaseImagePath;
        }

        /// <summary>
        /// Sets TabInnerImage the same way from the 2D picture; for example, stem
        /// TConnectionTree_Tab1 with parameter xyz gives TConnectionTree_Tab1_2D_xyz.png.
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if (string.IsNullOrWhiteSpace(parameter))
            {
                // set default image
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D" + ".png";
            }
            else // set image with parameter
            {
                // LConnectionTree_Tab1_2D_displayimage.png
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";

            }
        }

        /// <summary>
        /// Kept out of XML serialization. The getter creates the command on first read and reuses
        /// it afterwards, and the setter can replace it.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (this._mouseEnterCommand == null)
                {
                    this._mouseEnterCommand = new RelayCommandWithRS((param) =>
                    {
                        MouseEnter(param);
                    });
                }
                return this._mouseEnterCommand;
            }
            set { this._mouseEnterCommand = value; }
        }

        /// <summary>
        /// Built lazily like MouseEnterCommand. Its parameter is passed on, but MouseLeave does not
        /// read it.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (this._mouseLeaveCommand == null)
                {
                    this._mouseLeaveCommand = new RelayCommandWithRS((param) =>
                    {
                        MouseLeave(param);
                    });
                }
                return this._mouseLeaveCommand;
            }
            set { this._mouseLeaveCommand = value; }
        }
        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        /// <summary>
        /// Reads the hovered item as a UiGroupCaption; null or any other type leaves both images
        /// unchanged. Each image falls back to its default on its own, so a caption with only
        /// DisplayImage set gets name_2D_value.png and the default name_3D.png.
        /// </summary>
        private void MouseEnter(object param)
        {
            // Any exception is swallowed, so the images keep whatever the steps before it had
            // already set.
            try
            {
                if (param != null)
                {
                    var caption = param as UiGroupCaption;
                    // if valid
                    if (caption != null)
                    {
                        // if valid use it
                        if (!string.IsNullOrWhiteSpace(caption.DisplayImage))
                        {
                            SetPrimaryImage(caption.DisplayImage);
                        }
                        else // if not valid set default image
                        {
                            SetPrimaryImage("");
                        }

                        // if valid use it
                        if (!string.IsNullOrWhiteSpace(caption.DisplayImageSecondary))
                        {
                            SetSecondaryImage(caption.DisplayImageSecondary);
                        }
                        else // if not valid set default image
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void MouseLeave(object param)
        {
            // revert to default images
            SetDefaultImages();
        }
    }
}
