/*
 * Pairs a Revit element with its number as text, plus an integer copy when built from an int.
 */
using Autodesk.Revit.DB;

namespace FensaTro.Revit.FramingExtensions4D.Classes.Mark.Sort.Number;
public class ElementAndNumber
{
    public Element Element { get; set; }
    public string Number { get; set; }
    public int NumberInt { get; set; }
    public ElementAndNumber(Element element, string number)
    {
        Element = element;
        Number = number;
    }
    /// <summary>
    /// Built via the string constructor, NumberInt stays zero.
    /// </summary>
    public ElementAndNumber(Element element, int number) : this(element, number.ToString())
    {
        NumberInt = number;
    }
}
