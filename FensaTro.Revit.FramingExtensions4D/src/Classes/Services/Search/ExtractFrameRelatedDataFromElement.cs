using System.Collections.Generic;
using Autodesk.Revit.DB;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses;
using FensaTro.Utilities.SerializationUtils;

namespace FensaTro.Revit.FramingExtensions4D.Classes.Services.Search
{
    public static class ExtractFrameRelatedDataFromElement
    {
        /// <summary>
        /// The text parameter of a frame's host that holds the frame's XML.
        /// </summary>
        public const string FrameParameterName = "FensaTro Frame";

        /// <summary>
        /// The frame stored on the stud's host, or null when the stud has no host or the host no
        /// frame; with a cache, each host's frame is read once.
        /// </summary>
        public static TotalFrame GetFrameFromStud(Element stud, Dictionary<ElementId, TotalFrame> cache)
        {
            Element host = (stud as FamilyInstance)?.Host;
            if (host == null)
                return null;
            if (cache != null && cache.TryGetValue(host.Id, out var cached))
                return cached;
            string xml = host.LookupParameter(FrameParameterName)?.AsString();
            var frame = string.IsNullOrEmpty(xml) ? null : (TotalFrame)Serializer.DeserializeXmlText(typeof(TotalFrame), xml);
            if (cache != null)
                cache[host.Id] = frame;
            return frame;
        }
    }
}
