/*
 * Measures one Revit element by building a fresh generic measurer on each call, giving it the
 * dimension type that the rule names, and then letting it create dimensions under that rule and
 * the stored view.
 */
using Autodesk.Revit.DB;
using FensaTro.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using FensaTro.Revit.FramingDimensioning.DataAccess.Repositories;
using FensaTro.ElementExtentions;
using System.Collections.Generic;
using FensaTro.Common.ValueProviders.Implementations;

namespace FensaTro.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element> {
        private DocumentContainer _documentContainer;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private View _view;
        public SingleElementMeasurerGeneric( DocumentContainer documentContainer, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view ) {
            _documentContainer = documentContainer;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }
        /// <summary>
        /// Returns null rather than an empty sequence when the element is null, so callers must
        /// check before iterating.
        /// </summary>
        public IEnumerable<Dimension> Measure ( Element item ) {
            IList<Dimension> dimensions = null;
            if (item != null) {
                ElementMeasurerGeneric measurer = null;
                // A given view is wrapped in a QuickProvider and handed to the measurer; without
                // one, the measurer is built from the UI document alone.
                if (_view != null) {
                    measurer = new ElementMeasurerGeneric(_documentContainer.UiDoc, new QuickProvider<View>(_view));
                } else {
                    measurer = new ElementMeasurerGeneric(_documentContainer.UiDoc);
                }
                // The dimension type is looked up by the rule's type Id and must be set before
                // MeasureElement so that the new dimensions use it.
                measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
                dimensions = measurer.MeasureElement(item, _measurementRule, _view);
            }
            return dimensions;
        }
    }
}
