/*
 * Holds a Revit Element together with a KeyValue; the constructor stores both references as
 * passed, with no null checks.
 */
using Autodesk.Revit.DB;
using FensaTro.ElementExtentions.StorageClasses;

namespace FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        /// <summary>
        /// Public and writable, so callers can replace either half after construction.
        /// </summary>
        public Element Element;
        public KeyValue KeyValue;

        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }

}
