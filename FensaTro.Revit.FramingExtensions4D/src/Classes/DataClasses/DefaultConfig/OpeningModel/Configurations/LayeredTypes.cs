namespace FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations
{
    /// <summary>
    /// Type records of the layered configurations.
    /// </summary>
    public class LayeredTypes
    {
        /// <summary>
        /// A framing type as the configuration knows it.
        /// </summary>
        public class CommonTypeInfoBase
        {
            public string TypeName { get; set; }
            public string TypeFamilyName { get; set; }
            public string TypeUID { get; set; }
            public double Width { get; set; }
            public double Depth { get; set; }
        }

        /// <summary>
        /// A framing type as it is stored in a configuration file.
        /// </summary>
        public class SerializedType : CommonTypeInfoBase
        {
        }
    }
}
