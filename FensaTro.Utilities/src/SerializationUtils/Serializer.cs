/*
 * Writes objects to XML files and reads them back with XmlSerializer, from a file or from text.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace FensaTro.Utilities.SerializationUtils
{
    public static class Serializer
    {
        public static void SerializeXml(object obj, string path)
        {
            // FileMode.Create empties an existing file before writing.
            using var stream = new FileStream(path, FileMode.Create);
            // Uses the runtime type, so reading back needs that same type, not a base type.
            new XmlSerializer(obj.GetType()).Serialize(stream, obj);
        }

        public static object DeserializeXmlText(Type type, string xml) => new XmlSerializer(type).Deserialize(new StringReader(xml));

        public static object DeserializeXml(Type type, string path) => DeserializeXml(type, path, false, false);

        /// <summary>
        /// With catchExceptions a failure gives null; with useCanDeserializeToCheck a file whose
        /// root does not fit the type gives null instead of an exception.
        /// </summary>
        public static object DeserializeXml(Type type, string path, bool catchExceptions, bool useCanDeserializeToCheck)
        {
            try
            {
                var serializer = new XmlSerializer(type);
                using var reader = XmlReader.Create(path);
                // CanDeserialize only looks at the root element, so a matching root with bad
                // content still throws from Deserialize below.
                if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
                    return null;
                return serializer.Deserialize(reader);
            }
            catch when (catchExceptions)
            {
                // Reached only when catchExceptions is true; otherwise the filter fails and the
                // exception leaves the method.
                return null;
            }
        }
    }
}
