using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses;
using FensaTro.Revit.FramingExtensions4D.Classes.Services.Search;
using FensaTro.Revit.FramingExtensions4D.Classes.Selection;

namespace FensaTro.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify
{
    /// <summary>
    /// Разрешает выбор только тех конструктивных стоек,
    /// которые входят в существующие группы раскосов.
    /// </summary>
    public class BraceGroupElementSelectionFilter : ISelectionFilter
    {
        /// <summary>
        /// Decides what counts as a stud; this filter only narrows it.
        /// </summary>
        private readonly ISelectionFilter _studFilter;

        public BraceGroupElementSelectionFilter(ISelectionFilter studFilter)
        {
            _studFilter = studFilter;
        }

        public bool AllowElement(Element elem)
        {
            // 1. СНАЧАЛА обычная проверка на стойку
            if (_studFilter.AllowElement(elem))
            {
                // Any exception while resolving the frame or its bracing group counts as a
                // refusal, so an element from outside a recognised frame is simply not selectable.
                try
                {
                    TotalFrame frame = ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem, null);

                    // The stud needs a frame with wall-frame info before any group lookup.
                    if (frame != null && frame.CommonWallFrameInfo != null)
                    {
                        // Проверяем, состоит ли элемент в группе раскоса
                        if (SegmentsInFameExtensions.FindBracingGroupSegmentByBeamUid(frame, elem.UniqueId) != null)
                        {
                            return true;
                        }
                    }
                }
                catch
                {
                    // Игнорируем ошибки (не наш элемент)
                }
            }

            // 2. Иначе выбор запрещён
            return false;
        }

        /// <summary>
        /// Reference picks are always refused; only whole elements qualify.
        /// </summary>
        public bool AllowReference(Reference reference, XYZ position) => false;
    }
}
