/*
 * Checks the smart assemblies tree window view model, which builds four nodes of tabs from one
 * settings object. Each tab's picture file name is made from a base name plus suffixes chosen by
 * the settings, and the name is recomputed when a setting changes. The helpers find the single tab
 * of a given type across all nodes and reduce its picture path to the file name, so the tests can
 * compare suffixes directly.
 */
using System.Linq;
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Revit.FramingExtensions4D.Forms;
using FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using Xunit;

namespace FensaTro.Tests;

public class SmartAssembliesTests
{
    /// <summary>
    /// xUnit creates a new instance for every test, so each test starts from fresh default settings
    /// and a window built on them.
    /// </summary>
    private readonly SmartAssembliesSettingsVM _settings = new();
    private readonly SmartAssembliesTreeWindowVM _window;

    public SmartAssembliesTests() => _window = new SmartAssembliesTreeWindowVM(_settings);

    /// <summary>
    /// Single throws when no tab or more than one tab of type T exists, so every lookup also checks
    /// that the tab type appears exactly once across the nodes.
    /// </summary>
    private T Tab<T>() => _window.TreeNodes.Cast<TreeViewNodeProvider>().SelectMany(n => n.TabsProvider).OfType<T>().Single();

    private static string Picture(TreeViewTabProviderBase tab) => tab.TabInnerImage.Split('\\').Last();

    /// <summary>
    /// The priority tab's outer picture is the side view whose suffix follows the priority
    /// selection.
    /// </summary>
    private string Side() => Tab<DimensionPriorityTabProvider>().TabOutterImage.Split('\\').Last();

    [Fact]
    public void WindowBuildsFourNodesWhosePicturesFollowTheSettings()
    {
        var nodes = _window.TreeNodes.Cast<TreeViewNodeProvider>().ToList();
        Assert.Equal(new[] { "Main Element Geometry", "Smart Dimensions", "Dimensioning Priority & Notes", "Note Positioning" }, nodes.Select(n => n.Name));
        // The four nodes hold 6 + 1 + 1 + 1 = 9 tabs in all.
        Assert.Equal(new[] { 6, 1, 1, 1 }, nodes.Select(n => n.TabsProvider.Count));
        Assert.Equal("Smart Dimensions", Tab<SmartDimensioningTabProvider>().DisplayName);

        Assert.Equal("CommonDimensioning.png", Picture(Tab<CommonDimensioningInViewTabProvider>()));
        Assert.Equal("OpeningsDC.png", Picture(Tab<OpeningsTabProvider>()));
        Assert.Equal("DimensionPrioritySide.png", Side());
        Assert.Equal("NotePositioning.png", Picture(Tab<NotePositioningTabProvider>()));

        // The NoRule positioning adds "NS" to the dimensioning rules picture, and joining
        // non-standard cuts adds "NSJ".
        _settings.PositioningRule = DimensionPositioningRules.NoRule;
        Assert.Equal("DimensioningRulesNS.png", Picture(Tab<DimensioningRulesTabProvider>()));
        _settings.JoinNonStandartCuts = true;
        Assert.Equal("NonStandartCutsNSJ.png", Picture(Tab<NonStandartCutsTabProvider>()));
        // Switching on Priorities[2] alone adds "B"; the FSB test below shows that index 1 gives
        // "S".
        _settings.MainElementPriorities.Priorities[2].IsOn = true;
        Assert.Equal("CommonDimensioningB.png", Picture(Tab<CommonDimensioningInViewTabProvider>()));
        _settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners = true;
        Assert.Equal("NotePositioningC.png", Picture(Tab<NotePositioningTabProvider>()));
        _settings.MainElementSplitOnEquality.SplitDimensionsOnEquality = true;
        Assert.Equal("JointDimensionsJ.png", Picture(Tab<MeSlitOnEqualityTabProvider>()));
        _settings.DimesnionPrioritys.Priority.First(p => p.Item == DimensionableItemType.Rebar).IsSelected = true;
        Assert.Equal("DimensionPrioritySideRB.png", Side());

        // Writing a picture by hand does not persist: the next settings change recomputes it, and
        // hiding the main element inserts "NS" before "DC".
        Tab<OpeningsTabProvider>().TabInnerImage = "stale";
        _settings.VisibilityMainElement.IsVisible = false;
        Assert.Equal("OpeningsNSDC.png", Picture(Tab<OpeningsTabProvider>()));
    }

    [Fact]
    public void DimensionPrioritySuffixFollowsTheFirstSelectedEntry()
    {
        // HostedElements and HostedSteelElements share the "HE" suffix.
        var expected = new[] { ("HE", DimensionableItemType.HostedElements), ("OO", DimensionableItemType.Openings), ("HH", DimensionableItemType.ClosedLoopHoles),
            ("TD", DimensionableItemType.TotalDimenison), ("SC", DimensionableItemType.CutOpeningByDepth), ("NC", DimensionableItemType.CutOpeningNonStandart),
            ("RB", DimensionableItemType.Rebar), ("WS", DimensionableItemType.HostedMasses), ("HE", DimensionableItemType.HostedSteelElements), ("PC", DimensionableItemType.CutHole) };
        foreach (var (suffix, item) in expected)
        {
            // Each pass selects exactly one entry, so the suffix comes from that entry alone.
            _settings.DimesnionPrioritys.Priority.ForEach(p => p.IsSelected = p.Item == item);
            Assert.Equal($"DimensionPrioritySide{suffix}.png", Side());
        }
        // CutHole is still selected from the last pass. With Openings selected as well, the
        // picture takes "OO".
        _settings.DimesnionPrioritys.Priority.Find(p => p.Item == DimensionableItemType.Openings).IsSelected = true;
        Assert.Equal("DimensionPrioritySideOO.png", Side());
    }

    [Fact]
    public void NotePositioningAddsUnderlinesOnlyWhenOnInTheOrderTBLRC()
    {
        var notes = _settings.DimesnionPrioritys.NotePositioningSettings;
        // With PutNoteUnderlines still off, the four underline flags add no letters.
        notes.NoteUnderlineRight = notes.NoteUnderlineLeft = notes.NoteUnderlineBottom = notes.NoteUnderlineTop = true;
        Assert.Equal("NotePositioning.png", Picture(Tab<NotePositioningTabProvider>()));
        notes.PutNoteUnderlines = true;
        notes.JoinDimensionCorners = true;
        // The letters follow the fixed order top, bottom, left, right, then "C" for joined
        // corners. Clearing bottom therefore turns TBLRC into TLRC.
        Assert.Equal("NotePositioningTBLRC.png", Picture(Tab<NotePositioningTabProvider>()));
        notes.NoteUnderlineBottom = false;
        Assert.Equal("NotePositioningTLRC.png", Picture(Tab<NotePositioningTabProvider>()));
    }

    [Fact]
    public void CommonDimensioningAddsEachSideInTheOrderFSB()
    {
        // The entries are switched on in reverse order yet still give "FSB", so the letter order
        // follows list position, not the order of switching.
        foreach (var entry in _settings.MainElementPriorities.Priorities.Reverse())
            entry.IsOn = true;
        Assert.Equal("CommonDimensioningFSB.png", Picture(Tab<CommonDimensioningInViewTabProvider>()));
        _settings.MainElementPriorities.Priorities[1].IsOn = false;
        // Turning off Priorities[1] removes only its "S", leaving "FB".
        Assert.Equal("CommonDimensioningFB.png", Picture(Tab<CommonDimensioningInViewTabProvider>()));
    }

    [Fact]
    public void CutsAndOpeningsPicturesFollowRuleJoinsAndSize()
    {
        _settings.PositioningRule = DimensionPositioningRules.SingleDimensionOnSide;
        // The single-dimension-on-side rule adds "TL" to both the rules and the standard cuts
        // pictures.
        Assert.Equal("DimensioningRulesTL.png", Picture(Tab<DimensioningRulesTabProvider>()));
        Assert.Equal("StandartCutsTL.png", Picture(Tab<StandartCutsTabProvider>()));
        _settings.JoinStandartCuts = true;
        Assert.Equal("StandartCutsTLJ.png", Picture(Tab<StandartCutsTabProvider>()));
        _settings.JoinStandartAndNonStandartCuts = true;
        // Joining standard with non-standard cuts replaces the "J" suffix with "JALL" instead of
        // adding to it.
        Assert.Equal("StandartCutsTLJALL.png", Picture(Tab<StandartCutsTabProvider>()));
        _settings.PositioningRule = DimensionPositioningRules.Default;
        Assert.Equal("DimensioningRules.png", Picture(Tab<DimensioningRulesTabProvider>()));
        // Going back to the default rule drops "TL" but keeps the join suffix.
        Assert.Equal("StandartCutsJALL.png", Picture(Tab<StandartCutsTabProvider>()));

        _settings.JoinOpeningsInOneLine = true;
        _settings.CutIsOpeningIfBiggerThen = 4;
        // "J" marks openings joined in one line, and raising CutIsOpeningIfBiggerThen from 4 to
        // 4.5 changes the ending from "DC" to "DO".
        Assert.Equal("OpeningsJDC.png", Picture(Tab<OpeningsTabProvider>()));
        _settings.CutIsOpeningIfBiggerThen = 4.5;
        Assert.Equal("OpeningsJDO.png", Picture(Tab<OpeningsTabProvider>()));
    }
}
