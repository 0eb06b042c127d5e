/*
 * Holds the Smart Assemblies dimensioning settings for a settings view: a positioning rule, four
 * join flags and an opening threshold, plus sub-objects for main-element sides, visibility, equal
 * splitting and dimension priorities. Every scalar setter runs through SettingsBase.Set, so each
 * assignment raises PropertyChanged on this object. The sub-objects are created once per settings
 * object and never replaced, so bindings to them stay valid.
 */
using FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.VisibilityConfig;
using Prism.Events;

namespace FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    public enum DimensionPositioningRules
    {
        /// <summary>
        /// Has value zero, so a new settings object starts with the Default rule.
        /// </summary>
        Default,
        SingleDimensionOnSide,
        NoRule
    }

    /// <summary>
    /// The settings of Smart Assemblies' dimensioning; PropertyChanged reports its own changes
    /// and those of its visibility part.
    /// </summary>
    public class SmartAssembliesSettingsVM : SettingsBase
    {
        internal IEventAggregator _eventAggregator;

        private DimensionPositioningRules _positioningRule;
        /// <summary>
        /// All four join flags start false.
        /// </summary>
        private bool _joinNonStandartCuts, _joinStandartCuts, _joinStandartAndNonStandartCuts, _joinOpeningsInOneLine;
        private double _cutIsOpeningIfBiggerThen;

        public SmartAssembliesSettingsVM()
        {
            // The visibility part is built with a reference to this settings object.
            VisibilityMainElement = new VisibilityMainElement(this);
        }

        public MainElementPriorities MainElementPriorities { get; } = new MainElementPriorities();
        public VisibilityMainElement VisibilityMainElement { get; }
        public MainElementSplitOnEquality MainElementSplitOnEquality { get; } = new MainElementSplitOnEquality();
        public DimensionPriorities DimesnionPrioritys { get; } = new DimensionPriorities();

        public DimensionPositioningRules PositioningRule { get => _positioningRule; set => Set(ref _positioningRule, value); }
        public bool JoinNonStandartCuts { get => _joinNonStandartCuts; set => Set(ref _joinNonStandartCuts, value); }
        public bool JoinStandartCuts { get => _joinStandartCuts; set => Set(ref _joinStandartCuts, value); }
        public bool JoinStandartAndNonStandartCuts { get => _joinStandartAndNonStandartCuts; set => Set(ref _joinStandartAndNonStandartCuts, value); }
        public bool JoinOpeningsInOneLine { get => _joinOpeningsInOneLine; set => Set(ref _joinOpeningsInOneLine, value); }
        public double CutIsOpeningIfBiggerThen { get => _cutIsOpeningIfBiggerThen; set => Set(ref _cutIsOpeningIfBiggerThen, value); }
    }
}
