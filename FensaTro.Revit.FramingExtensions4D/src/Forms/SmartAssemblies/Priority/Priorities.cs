/*
 * Describes which sides of the main element are dimensioned and lists the item types in
 * dimensioning order. Side entries are fixed at Front, Side and Back, all off at first; the
 * priority list holds one unselected item for every DimensionableItemType except Unknown. Only
 * IsOn and IsSelected notify.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FensaTro.Wpf.Extensions.ObservableCollections;

namespace FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    public enum MainElementSide
    {
        Front,
        Side,
        Back
    }

    public class MainElementPriority : SettingsBase
    {
        private bool _isOn;
        /// <summary>
        /// Plain property without notification; the initializer below sets it once.
        /// </summary>
        public MainElementSide Side { get; set; }
        public bool IsOn { get => _isOn; set => Set(ref _isOn, value); }
    }

    /// <summary>
    /// The sides of the main element that are dimensioned, one entry each.
    /// </summary>
    public class MainElementPriorities
    {
        public ObservableCollectionEx<MainElementPriority> Priorities { get; } = new ObservableCollectionEx<MainElementPriority>
        {
            new MainElementPriority { Side = MainElementSide.Front },
            new MainElementPriority { Side = MainElementSide.Side },
            new MainElementPriority { Side = MainElementSide.Back },
        };

        public bool Front() => IsOn(MainElementSide.Front);
        public bool Side() => IsOn(MainElementSide.Side);
        public bool Back() => IsOn(MainElementSide.Back);

        /// <summary>
        /// True when any entry for the side is on; once an entry is removed from the collection,
        /// its side reads false.
        /// </summary>
        private bool IsOn(MainElementSide side) => Priorities.Any(p => p.Side == side && p.IsOn);
    }

    public enum DimensionableItemType
    {
        Unknown,
        HostedElements,
        Openings,
        ClosedLoopHoles,
        TotalDimenison,
        CutOpeningByDepth,
        CutOpeningNonStandart,
        Rebar,
        HostedMasses,
        HostedSteelElements,
        CutHole
    }

    public class DimensionPriorityItem : SettingsBase
    {
        private bool _isSelected;
        public DimensionableItemType Item { get; set; }
        public bool IsSelected { get => _isSelected; set => Set(ref _isSelected, value); }
    }

    /// <summary>
    /// The order in which item types are dimensioned, one entry per type, and the note settings.
    /// </summary>
    public class DimensionPriorities
    {
        /// <summary>
        /// Enum.GetValues sorts by numeric value, so the list follows declaration order,
        /// HostedElements first and CutHole last, ten items in all. It is a plain List and raises
        /// no change events when reordered.
        /// </summary>
        public List<DimensionPriorityItem> Priority { get; } = Enum.GetValues(typeof(DimensionableItemType)).Cast<DimensionableItemType>()
            .Where(t => t != DimensionableItemType.Unknown).Select(t => new DimensionPriorityItem { Item = t }).ToList();

        public NotePositioningSettings NotePositioningSettings { get; } = new NotePositioningSettings();
    }
}
