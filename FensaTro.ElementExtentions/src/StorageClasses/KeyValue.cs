namespace FensaTro.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A key/value entry stored on an element.
    /// </summary>
    public class KeyValue
    {
    }
}
