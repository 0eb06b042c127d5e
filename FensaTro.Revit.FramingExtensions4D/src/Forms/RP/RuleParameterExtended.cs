namespace FensaTro.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One rule parameter of a settings tab, with its value.
    /// </summary>
    public class RuleParameterExtended
    {
        public object ValueObject { get; set; }
    }
}
