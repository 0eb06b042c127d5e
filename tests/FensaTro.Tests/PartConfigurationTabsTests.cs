/*
 * Checks that configuration tab view models build their picture paths from the shared host and
 * material state and the desired language. It also checks that hovering a caption swaps in
 * suffixed pictures and that leaving restores them. Add and remove commands must pass the tab
 * itself to the supplied actions. Tabs are constructed after GLOBAL_STATE is assigned, so each one
 * picks up the folder for the host and material chosen just before.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB.Structure;
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Revit.FramingExtensions4D;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses;
using FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using FensaTro.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using FensaTro.Utilities.AppDomainUtils;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace FensaTro.Tests;

/// <summary>
/// Joining this xUnit collection stops these tests from running in parallel with other tests in it,
/// which matters because they assign the shared GLOBAL_STATE values.
/// </summary>
[Collection(SharedState.Name)]
public class PartConfigurationTabsTests : FramingStateReset
{
    /// <summary>
    /// The expected paths are built by concatenating this pack URI prefix with backslash-separated
    /// folders and file names.
    /// </summary>
    private const string Root = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\";


    /// <summary>
    /// Roof with steel expects the same folder as floor metal, so roof and floor share one folder
    /// per material.
    /// </summary>
    [Theory]
    [InlineData(FrameHostType.WallFrame, StructuralMaterialType.Wood, "Images")]
    [InlineData(FrameHostType.WallFrame, StructuralMaterialType.Steel, "ImagesM")]
    [InlineData(FrameHostType.FloorFrame, StructuralMaterialType.Wood, "ImagesFloorWood")]
    [InlineData(FrameHostType.RoofFrame, StructuralMaterialType.Steel, "ImagesFloorMetal")]
    public void DefaultPicturesComeFromTheFolderOfHostAndMaterial(FrameHostType host, StructuralMaterialType material, string folder)
    {
        GLOBAL_STATE.FRAME_HOST_TYPE = host;
        GLOBAL_STATE.MATERIAL_TYPE = material;
        var tab = new CncNailingTab();
        Assert.Equal(Root + folder + "\\Tabs\\CNC\\CNC_Nailing_Tab1_2D.png", tab.TabInnerImage);
        Assert.Equal(Root + folder + "\\Tabs\\CNC\\CNC_Nailing_Tab1_3D.png", tab.TabOutterImage);

        // The "Images" segment of the given parts folder is replaced by the host and material
        // folder. For example, wall with steel expects
        // NonSheathingParts\ImagesM\Studs\Stud_2D.png.
        var parts = new GenericMouseMoveChangeImageTabProviderBase("Parts", "Parts", Root + "NonSheathingParts\\Images\\Studs\\", "Stud");
        Assert.Equal(Root + "NonSheathingParts\\" + folder + "\\Studs\\Stud_2D.png", parts.TabInnerImage);
    }

    [Fact]
    public void HoverShowsTheCaptionsPicturesAndLeaveRestoresTheDefaults()
    {
        var tab = new SheetingTrimmingConfigTab();
        string inner = tab.TabInnerImage, outer = tab.TabOutterImage;
        tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "Top", DisplayImageSecondary = "Side" });
        // A caption adds its image name before the file extension, so X_2D.png becomes
        // X_2D_Top.png and the outer X_3D.png becomes X_3D_Side.png.
        Assert.Equal(inner.Replace("_2D.png", "_2D_Top.png"), tab.TabInnerImage);
        Assert.Equal(outer.Replace("_3D.png", "_3D_Side.png"), tab.TabOutterImage);
        // An argument that is not a UiGroupCaption leaves both pictures as they were.
        tab.MouseEnterCommand.Execute("not a caption");
        Assert.EndsWith("_2D_Top.png", tab.TabInnerImage);
        tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = " ", DisplayImageSecondary = "Side" });
        // A whitespace-only DisplayImage sends the inner picture back to its default instead of
        // keeping the earlier "_Top" picture, while the secondary image still applies.
        Assert.Equal((inner, outer.Replace("_3D.png", "_3D_Side.png")), (tab.TabInnerImage, tab.TabOutterImage));
        tab.MouseLeaveCommand.Execute(null);
        Assert.Equal((inner, outer), (tab.TabInnerImage, tab.TabOutterImage));
    }

    [Fact]
    public void AddAndRemoveCommandsRunTheirActionsWithTheTab()
    {
        var seen = new List<(string, TreeViewTabProviderWithAddRemove)>();
        System.Action<TreeViewTabProviderWithAddRemove> add = t => seen.Add(("add", t)), remove = t => seen.Add(("remove", t));
        bool canRemove = false;
        System.Func<bool> allowRemove = () => canRemove;
        var tab = new PointSideFacesTab(new WeakAction<TreeViewTabProviderWithAddRemove>(add), new WeakAction<TreeViewTabProviderWithAddRemove>(remove), null, new WeakFunc<bool>(allowRemove));
        Assert.True(tab.AddTabCommand.CanExecute(null));
        // CanExecute reads the supplied function on every call, so flipping canRemove changes the
        // answer without rebuilding the tab.
        Assert.False(tab.RemoveTabCommand.CanExecute(null));
        canRemove = true;
        Assert.True(tab.RemoveTabCommand.CanExecute(null));
        tab.AddTabCommand.Execute(null);
        tab.RemoveTabCommand.Execute(null);
        Assert.Equal(new[] { ("add", (TreeViewTabProviderWithAddRemove)tab), ("remove", tab) }, seen);
        // A tab built without an add action reports that adding is not possible.
        Assert.False(new CncNailingTab().AddTabCommand.CanExecute(null));
        // This keeps the three delegates reachable until every command has run, so wrappers that
        // may hold them only weakly still find them.
        System.GC.KeepAlive(add); System.GC.KeepAlive(remove); System.GC.KeepAlive(allowRemove);
    }

    [Fact]
    public void TabBuilderCarriesWhatWasSet()
    {
        var data = new object();
        var tab = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("Nailing2").SetDisplayName("Nailing 2").SetDataContext(data).Build();
        Assert.Equal(("Nailing2", "Nailing 2", data), (tab.TAG, tab.DisplayName, tab.Data));
        // Without an explicit inner image, the builder falls back to the siding nailing picture,
        // and SetTabInnerImage replaces it.
        Assert.EndsWith("\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png", tab.TabInnerImage);
        Assert.Equal("custom.png", AddRemoveConfigurationTabBuilder.InitNew().SetTabInnerImage("custom.png").Build().TabInnerImage);
        var window = new TreeWindowTab("Window", "W");
        // The TreeWindowTab constructor takes the display name first and the tag second.
        Assert.Equal(("W", "Window"), (window.TAG, window.DisplayName));
    }

    [Fact]
    public void PointFaceTabsPictureFollowsTheDesiredLanguage()
    {
        Assert.EndsWith("\\Tabs\\PointEndFacesTree_Tab1_2D_X.png", new PointEndFacesTab(null, null, null, null).TabInnerImage);
        // Once the language is set to "de", point face tabs built afterwards insert "_de" before
        // ".png".
        ConfigAppDomain.SetDesiredLanguage("de");
        Assert.EndsWith("\\Tabs\\PointEndFacesTree_Tab1_2D_X_de.png", new PointEndFacesTab(null, null, null, null).TabInnerImage);
        Assert.EndsWith("\\Tabs\\PointSideFacesTree_Tab1_2D_X_de.png", new PointSideFacesTab(null, null, null, null).TabInnerImage);
    }
}
