/*
 * Checks TreeNodesInfoVM, which holds a caption, icon, preview name and visibility for each
 * framing tree node. These depend on host type, material and configuration, with factory methods
 * for the log, nailer, siding, vertical siding and batten variants. GetPreviewImage builds a
 * preview name from a tag and a stud type. SetTo copies node data onto live tabs matched by TAG,
 * and SetTabNames renames rule items inside those tabs by stud type, also reaching into the rule
 * parameters of double tabs. Several tests change GLOBAL_STATE or GLOBAL_SETTINGS, so the class
 * shares a collection with the other tests that use them.
 */
using System.Linq;
using Autodesk.Revit.DB.Structure;
using FensaTro.Revit.FramingExtensions4D;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using FensaTro.Revit.FramingExtensions4D.Classes.Mark;
using FensaTro.Revit.FramingExtensions4D.Forms;
using FensaTro.Revit.FramingExtensions4D.Forms.RP;
using FensaTro.Wpf.Extensions.ObservableCollections;
using Xunit;

namespace FensaTro.Tests;

[Collection(SharedState.Name)]
public class TreeNodesInfoTests : FramingStateReset
{
    /// <summary>
    /// Host-specific icons sit in subfolders of this root, such as FloorFrame\ or RoofFrame\, while
    /// the wall icons sit directly in it.
    /// </summary>
    private const string Tree = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\";

    [Fact]
    public void WallFloorAndRoofInfos()
    {
        var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
        Assert.Equal(("Wall Framing", "F Connection", "Common Settings"), (wall.WallFraming.DisplayName, wall.FConnection.DisplayName, wall.CommonSettings.DisplayName));
        // On walls the second nogging uses the plain Noging icon with the preview "Bridging", and
        // the L connection is shown; the floor case below hides it.
        Assert.Equal((Tree + "Noging.png", "Bridging", true), (wall.Nogging2.ResourceImage, wall.Nogging2.PreviewResourceImage, wall.LConnection.IsVisible));

        var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
        Assert.Equal((FrameHostType.FloorFrame, Tree + "FloorFrame\\Common_Settings.png", Tree + "FloorFrame\\Noging.png"), (floor.Ft, floor.CommonSettings.ResourceImage, floor.Nogging.ResourceImage));
        // Floor preview names take a "Floor" prefix, except the second nogging, which keeps
        // "Bridging".
        Assert.Equal(("FloorOpeningFrame", "FloorWindowFraming", "FloorNogging", "Bridging", "FloorWallFrame"), (floor.WallFraming.PreviewResourceImage, floor.WindowFraming.PreviewResourceImage, floor.Nogging.PreviewResourceImage, floor.Nogging2.PreviewResourceImage, floor.CommonSettings.PreviewResourceImage));
        Assert.Equal(("Ridge Beam", "Details on Beams", false, false), (floor.Ridge.DisplayName, floor.DetailsOnStud.DisplayName, floor.LConnection.IsVisible, floor.DoorFraming.IsVisible));

        GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.RoofFrame;
        var roof = new TreeNodesInfoVM(FrameHostType.RoofFrame);
        Assert.Equal(("Rafters and Plates", "RoofOpeningFrame", Tree + "RoofFrame\\ContinuousNoging.png"), (roof.WallFraming.DisplayName, roof.TConnection.PreviewResourceImage, roof.Nogging2.ResourceImage));
    }

    [Fact]
    public void SteelBridgingOnWallsOnly()
    {
        var wall = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Steel);
        // Steel walls switch both nogging icons to Bridging.png, while a steel floor keeps the
        // floor nogging icon and only its preview becomes "Bridging".
        Assert.Equal((Tree + "Bridging.png", "Bridging", Tree + "Bridging.png"), (wall.Nogging.ResourceImage, wall.Nogging.PreviewResourceImage, wall.Nogging2.ResourceImage));
        var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame, StructuralMaterialType.Steel);
        Assert.Equal((Tree + "FloorFrame\\Noging.png", "Bridging"), (floor.Nogging.ResourceImage, floor.Nogging.PreviewResourceImage));
    }

    [Fact]
    public void LogNailerSidingAndBattenInfos()
    {
        var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.FloorFrame);
        Assert.Equal((ConfigurationType.WoodLog, FrameHostType.WallFrame, "Wood Log", false), (log.Ct, log.Ft, log.Nogging.DisplayName, log.Brace.IsVisible));
        // Log previews take a "Log" prefix, and the door framing node previews the wall framing
        // bottom plate cut.
        Assert.Equal(("LogWallFraming_Bottom_Plate_Cut", Tree + "Noging.png"), (log.DoorFraming.PreviewResourceImage, log.Nogging2.ResourceImage));

        var nailer = TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Siding);
        Assert.Equal((ConfigurationType.Siding, Tree + "Nail\\Noging.png", true), (nailer.Ct, nailer.Nogging.ResourceImage, nailer.TConnection.IsVisible));

        var sidingWall = TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame);
        Assert.Equal(("Horizontal Siding", "Vertical Siding", Tree + "VerticalSiding\\VerticalNoging.png", true), (sidingWall.Nogging.DisplayName, sidingWall.VerticalNogging.DisplayName, sidingWall.VerticalNogging.ResourceImage, sidingWall.CutOpenings.IsVisible));
        var sidingRoof = TreeNodesInfoVM.GetSidingInfo(FrameHostType.RoofFrame);
        // Roof siding takes its common settings icon from Roof_Flooring, its additional element
        // icon from RoofFrame, and names its noggings as flooring.
        Assert.Equal((Tree + "Roof_Flooring\\Common_Settings.png", Tree + "RoofFrame\\AddVer.png", "Transverse Flooring", "Flooring"), (sidingRoof.CommonSettings.ResourceImage, sidingRoof.VerAdditionalElements.ResourceImage, sidingRoof.Nogging.DisplayName, sidingRoof.Nogging2.DisplayName));

        var vertical = TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame);
        Assert.Equal((ConfigurationType.VerticalSiding, Tree + "VerticalSiding\\VerticalNoging.png", "VerticalSidingWallFraming_Bottom_Plate_Cut"), (vertical.Ct, vertical.CommonSettings.ResourceImage, vertical.DoorFraming.PreviewResourceImage));

        var battenFloor = TreeNodesInfoVM.GetBattenInfo(FrameHostType.FloorFrame);
        // The floor batten hides the second nogging, and its vertical nogging uses the floor
        // continuous nogging icon.
        Assert.Equal((ConfigurationType.Batting, "Batten", false, Tree + "FloorFrame\\ContinuousNoging.png", "Vertical Nogging"), (battenFloor.Ct, battenFloor.Nogging.DisplayName, battenFloor.Nogging2.IsVisible, battenFloor.VerticalNogging.ResourceImage, battenFloor.VerticalNogging.DisplayName));
        var battenWall = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
        Assert.Equal(("Horizontal Nailer", "Horizontal Nailer 2", Tree + "HorizontalNailer\\Noging.png"), (battenWall.Nogging.DisplayName, battenWall.Nogging2.DisplayName, battenWall.Nogging.ResourceImage));
    }

    [Fact]
    public void ConcreteToolHidesRidgeBraceAndNoggingUnlessTheTreeIsOpen()
    {
        GLOBAL_STATE.MATERIAL_TYPE = StructuralMaterialType.Concrete;
        // With concrete as the shared material, floor siding hides its ridge, brace and nogging
        // nodes.
        var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
        Assert.Equal((false, false, false), (siding.Ridge.IsVisible, siding.Brace.IsVisible, siding.Nogging.IsVisible));
        GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
        // After OPEN_ALL_TREE is set, a newly built info shows all three nodes.
        siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
        Assert.Equal((true, true, true), (siding.Ridge.IsVisible, siding.Brace.IsVisible, siding.Nogging.IsVisible));
    }

    [Fact]
    public void PreviewNamesByTagStudTypeAndConfiguration()
    {
        var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
        Assert.Equal("BattenWindowFraming_King_Studs", batten.GetPreviewImage("WindowFraming", StudType.KingStud));
        Assert.Equal("BattenDoorFraming_Header", batten.GetPreviewImage("DoorFraming", StudType.TopSupportHeaderStud));
        // A sill stud maps to the window framing sill preview even under the DoorFraming tag.
        Assert.Equal("BattenWindowFraming_Sill", batten.GetPreviewImage("DoorFraming", StudType.SillStud));
        // A bottom trimmer stud under DoorFraming has no specific preview, so it falls back to the
        // configuration's OpeningFrame name, as does a top stud under OpeningFraming.
        Assert.Equal("BattenOpeningFrame", batten.GetPreviewImage("DoorFraming", StudType.BottomTrimmerStud));
        Assert.Equal("BattenOpeningFrame", batten.GetPreviewImage("OpeningFraming", StudType.TopStud));
        Assert.Equal("BattenNogging", batten.GetPreviewImage("Nogging", StudType.NoggingStud));

        var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
        Assert.Equal("FloorWindowFraming_Top_Cripple_Studs", floor.GetPreviewImage("WindowFraming", StudType.TopCrippleStud));
        // The Bottom_Plate_Cut tag resolves to the wall framing bottom plate cut, prefixed "Floor"
        // for floors.
        Assert.Equal("FloorWallFraming_Bottom_Plate_Cut", floor.GetPreviewImage("Bottom_Plate_Cut", StudType.BottomStud));
        var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
        Assert.Equal("WallFraming_Bottom_Plate", wall.GetPreviewImage("WallFraming", StudType.BottomStud));
        Assert.Equal("WallFraming_Top_Plate", wall.GetPreviewImage("WallFraming", StudType.TopStud));
        // A king stud under WallFraming falls back to the plain OpeningFrame name. The log case
        // below shows the same fallback for an unmatched tag and stud type.
        Assert.Equal("OpeningFrame", wall.GetPreviewImage("WallFraming", StudType.KingStud));
        Assert.Equal("LogOpeningFrame", TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame).GetPreviewImage("Ridge", StudType.WallEndFEnd));
    }

    /// <summary>
    /// Every tab starts with an "old" caption and icon, so the assertions show which fields SetTo
    /// overwrote.
    /// </summary>
    private static NameIRuleParameterProviderExtended Tab(string tag) => new() { TAG = tag, Name = "old", ImageResourceName = "old.png" };

    [Fact]
    public void SetToPushesCaptionIconAndVisibilityOntoLiveTabs()
    {
        var info = new TreeNodesInfoVM(FrameHostType.FloorFrame);
        // TAGs are matched to nodes, with Bridging and Bridging2 taking the first and second
        // nogging. The Unknown tag matches nothing and keeps its "old" caption.
        var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended> { Tab("LConnection"), Tab("VerHoleElements"), Tab("Bridging"), Tab("Bridging2"), Tab("Unknown") };
        info.SetTo(tabs);
        // The floor info hides the L connection, so the tab receives IsVisible false along with
        // the new caption and floor icon.
        Assert.Equal(("L Connection", Tree + "FloorFrame\\L_Connections.png", false), (tabs[0].Name, tabs[0].ImageResourceName, tabs[0].IsVisible));
        Assert.Equal(("Service Holes in Beams", Tree + "FloorFrame\\VerticalHoles.png"), (tabs[1].Name, tabs[1].ImageResourceName));
        Assert.Equal((info.Nogging.DisplayName, info.Nogging2.ResourceImage), (tabs[2].Name, tabs[3].ImageResourceName));
        Assert.Equal("old", tabs[4].Name);

        // With OPEN_ALL_TREE set, the same L connection tab becomes visible and keeps the same
        // caption.
        GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
        var open = Tab("LConnection");
        info.SetTo(new ObservableCollectionEx<NameIRuleParameterProviderExtended> { open });
        Assert.Equal(("L Connection", true), (open.Name, open.IsVisible));
    }

    [Fact]
    public void SetTabNamesRenamesItemsByStudType()
    {
        // Each item starts with the caption "old" and the group "Group", which shows whether it
        // was renamed or fell back to its group name.
        RuleParameterExtendedProvider Item(string tag, StudType type, string group = "Group") => new() { TAG = tag, StudsType = type, GroupName = group, DisplayName = "old" };
        var nested = new ObservableCollectionEx<IRuleParameterExtendedProvider> { Item("T", StudType.SillStud) };
        // The null entry must be skipped. The king stud double tab added below carries a further
        // collection one level deeper.
        var joined = new ObservableCollectionEx<IRuleParameterExtendedProvider> { Item("T", StudType.TopStud), null, Item("CustomDisplayName", StudType.TopStud), new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = 1 } };
        var header = new DoubleTabOpeningRuleParameterProviderBase { TAG = "CustomHeaderSill", StudsType = StudType.HeaderStud, DisplayName = "Custom" };
        header.RuleParameters.Add(new RuleParameterExtended { ValueObject = joined });
        joined.Add(new DoubleTabOpeningRuleParameterProviderBase { TAG = "T", StudsType = StudType.KingStud, RuleParameters = { new RuleParameterExtended { ValueObject = nested } } });
        var tab = Tab("WindowFraming");
        foreach (var item in new IRuleParameterExtendedProvider[] { Item("T", StudType.KingStud), Item("T", StudType.BottomCripleStud), Item("T", StudType.INVALID), Item("CustomDisplayName", StudType.KingStud),
                     new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = 0 }, new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = 3 }, new NoggingBlockVm { StudsType = StudType.NoggingStud, Index = 1 }, header })
            tab.RuleParamProvider.Add(item);
        var excluded = Tab("VerHoleElements");
        excluded.RuleParamProvider.Add(Item("T", StudType.KingStud));

        // The collection holds a null entry as well, and the VerHoleElements tab is passed in but
        // its items stay unrenamed.
        new TreeNodesInfoVM(FrameHostType.WallFrame).SetTabNames(new ObservableCollectionEx<NameIRuleParameterProviderExtended> { tab, excluded, null }, StructuralMaterialType.Wood);

        // King and bottom cripple studs take their stud names, while INVALID falls back to its
        // group "Group". The CustomDisplayName and CustomHeaderSill tags keep their captions.
        // NoggingInfoVM Index 0 gives "Nogging Stud" and Index 3 gives the numeral of index plus
        // one, "IV", while NoggingBlockVm Index 1 gives "Nogging Stud 2".
        Assert.Equal(new[] { "King Stud", "Bottom Cripple Stud", "Group", "old", "Nogging Stud", "Nogging Stud IV", "Nogging Stud 2", "Custom" }, tab.RuleParamProvider.Select(i => i.DisplayName));
        // Items inside the header's rule parameters are renamed too: the nogging with Index 1
        // becomes "Nogging Stud II" and the king stud double tab becomes "King Stud".
        Assert.Equal(new[] { "Top Stud", "old", "Nogging Stud II", "King Stud" }, joined.Where(i => i != null).Select(i => i.DisplayName));
        // The collection two levels down, under the king stud double tab, keeps its "old" caption.
        Assert.Equal("old", nested[0].DisplayName);
        Assert.Equal("old", excluded.RuleParamProvider[0].DisplayName);
    }
}
