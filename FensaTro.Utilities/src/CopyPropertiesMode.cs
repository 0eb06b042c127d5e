/*
 * Declares three property-copy modes: PropertyName, PropertyMatchAttribute and
 * PropertyNameAndMathAttribute.
 */
namespace FensaTro.Utilities
{
    public enum CopyPropertiesMode
    {
        PropertyName,
        PropertyMatchAttribute,
        PropertyNameAndMathAttribute
    }
}
