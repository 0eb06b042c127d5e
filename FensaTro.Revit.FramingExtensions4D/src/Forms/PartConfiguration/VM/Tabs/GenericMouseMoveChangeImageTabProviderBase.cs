/*
 * Lets a mouse-move image tab be built from arguments instead of a subclass. The constructor
 * stores the tag, caption, image folder and base name, then calls SetDefaultImages last.
 */
using FensaTro.Wpf.Extensions;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class GenericMouseMoveChangeImageTabProviderBase : MouseMoveChangeImageTabBase
    {

        public GenericMouseMoveChangeImageTabProviderBase(string tag, string displayName, string baseImagePath, string baseImageName)
        {
            TAG = tag;
            DisplayName = displayName;
            BaseImagePath = baseImagePath;
            BaseImageName = baseImageName;
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
