using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// Settings of any type, each kept as its XML under its key, so the whole set serializes.
    /// </summary>
    public class AdditionalSerializableSettingsBase
    {
        public List<SerializedSetting> SerializedSettings { get; set; } = new List<SerializedSetting>();

        /// <summary>
        /// Stores the value's XML under the key, replacing an earlier value of that key.
        /// </summary>
        public void SetSerializedSetting<T>(string key, T value)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            SerializedSettings.RemoveAll(s => s.Key == key);
            SerializedSettings.Add(new SerializedSetting { Key = key, Xml = writer.ToString() });
        }
    }

    public class SerializedSetting
    {
        public string Key { get; set; }
        public string Xml { get; set; }
    }
}
