/*
 * Groups a view, a list of ElementOrLinkedElement entries and a TaggingConfiguration into one
 * mutable holder with no behavior of its own.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

using FensaTro.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using FensaTro.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;

namespace FensaTro.Revit.SmartTags.BLogic
{
    internal class ElementsToTag
    {
        /// <summary>
        /// No property has an initializer, so each stays null until a caller sets it.
        /// </summary>
        public View View { get; set; }
        public List<ElementOrLinkedElement> ElementsComb { get; set; }
        public TaggingConfiguration TagConfig { get; set; }
    }
}
