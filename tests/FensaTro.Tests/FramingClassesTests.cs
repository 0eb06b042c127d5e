/*
 * Checks framing data classes through their public behaviour: blocked-area offsets and equality,
 * matching of type records, the brace-group selection filter, cached frame reading, custom-join
 * points and end lengthening. Frames reach a stud as XML text in a parameter of its host, written
 * by Store.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using FensaTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using FensaTro.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify;
using FensaTro.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using FensaTro.Revit.FramingExtensions4D.Classes.Framing.Update;
using FensaTro.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using FensaTro.Revit.FramingExtensions4D.Classes.Services.Search;
using Xunit;
using static FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace FensaTro.Tests;

public class FramingClassesTests
{
    [Fact]
    public void BlockedAreaItemGivesTheOffsetOfEachLayer()
    {
        var item = new SheathingBlockedAreaConfigItem(SheetingTrimmingPosition.SheetingHoles_Nr4) { BlockedAreaOffset = 1, BlockedAreaOffset2 = 2, BlockedAreaOffset3 = 3 };
        // Layers 1 to 3 give their own offset; index 0, any index above 3 and a negative index all
        // give 0.
        Assert.Equal(new double[] { 0, 1, 2, 3, 0, 0 }, new[] { 0, 1, 2, 3, 4, -1 }.Select(item.GetBlockedAreaOffset));
        // The Nr4 position splits into the caption Sheeting Holes and the number 4; a position
        // without a number gives an empty number.
        Assert.Equal(("Sheeting Holes", "4"), (item.SheetingTrimmingTypeCaption, item.SheetingTrimmingTypePosition));
        var left = new SheathingBlockedAreaConfigItem(SheetingTrimmingPosition.OpeningEdgesLeft);
        Assert.Equal(("Opening Edges Left", ""), (left.SheetingTrimmingTypeCaption, left.SheetingTrimmingTypePosition));
    }

    [Fact]
    public void BlockedAreaItemsAreEqualOnPositionAndAllOffsets()
    {
        SheathingBlockedAreaConfigItem Make(SheetingTrimmingPosition p = SheetingTrimmingPosition.Top, double a = 1, double b = 2, double c = 3)
            => new(p) { BlockedAreaOffset = a, BlockedAreaOffset2 = b, BlockedAreaOffset3 = c };
        // A 1e-8 difference in one offset still counts as equal; a different position or any
        // offset changed to 9 does not, and null gives false instead of throwing.
        Assert.True(Make().AreConfigItemEqual(Make(c: 3 + 1e-8)));
        Assert.False(Make().AreConfigItemEqual(Make(SheetingTrimmingPosition.Bottom)));
        Assert.False(Make().AreConfigItemEqual(Make(a: 9)));
        Assert.False(Make().AreConfigItemEqual(Make(b: 9)));
        Assert.False(Make().AreConfigItemEqual(Make(c: 9)));
        Assert.False(Make().AreConfigItemEqual(null));
    }

    [Fact]
    public void OriginalTypeMatchesOnNameFamilyAndUidOnly()
    {
        // The last two numbers here differ from the Width 5 and Depth 6 of same, yet the record
        // still matches it.
        var record = new OriginalTypeInfoNotFoundInCurrentProject("Family", "Type", "uid", 1, 2);
        var same = new SerializedType { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "uid", Width = 5, Depth = 6 };
        Assert.True(record.IsEqualTo(same));
        Assert.True(record.IsEqualTo((CommonTypeInfoBase)same));
        Assert.True(new OriginalTypeInfoNotFoundInCurrentProject(same).IsEqualTo(same));
        // Each of these differs from the record in exactly one of family, type name or uid.
        foreach (var other in new[] { new SerializedType { TypeFamilyName = "F2", TypeName = "Type", TypeUID = "uid" },
                     new SerializedType { TypeFamilyName = "Family", TypeName = "T2", TypeUID = "uid" },
                     new SerializedType { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "u2" } })
        {
            Assert.False(record.IsEqualTo(other));
            Assert.False(record.IsEqualTo((CommonTypeInfoBase)other));
        }
        // Null through either overload gives false.
        Assert.False(record.IsEqualTo((SerializedType)null));
        Assert.False(record.IsEqualTo((CommonTypeInfoBase)null));
    }

    /// <summary>
    /// Plays the inner filter that the brace-group filter wraps; it accepts elements by name only.
    /// </summary>
    private class StudFilter : ISelectionFilter
    {
        public bool AllowElement(Element elem) => elem.Name == "stud";
        public bool AllowReference(Reference reference, XYZ position) => true;
    }

    /// <summary>
    /// Each stud gets its own host element, which is where Store puts the frame.
    /// </summary>
    private static FamilyInstance Stud(string name = "stud") => new() { Host = new Element(), Name = name };

    private static void Store(FamilyInstance stud, TotalFrame frame)
    {
        var xml = new StringWriter();
        new XmlSerializer(typeof(TotalFrame)).Serialize(xml, frame);
        // A second Store on the same stud replaces the text, since the parameter is kept by name.
        stud.Host.AddTextParameter(ExtractFrameRelatedDataFromElement.FrameParameterName, xml.ToString());
    }

    [Fact]
    public void BraceGroupFilterAllowsOnlyStudsInABracingGroupOfTheirFrame()
    {
        var filter = new BraceGroupElementSelectionFilter(new StudFilter());
        // Only braced passes: loose has no bracing group, refused fails the inner filter, the
        // frame of noWallInfo lacks wall info, unstored has no frame text, and the instance built
        // below has no host.
        FamilyInstance braced = Stud(), loose = Stud(), refused = Stud("beam"), noWallInfo = Stud(), unstored = Stud();
        var frame = new TotalFrame { CommonWallFrameInfo = new CommonWallFrameInfo() };
        frame.Segments.Add(new SegmentInFrame { BeamUid = braced.UniqueId, BracingGroup = "B1" });
        frame.Segments.Add(new SegmentInFrame { BeamUid = loose.UniqueId });
        frame.Segments.Add(new SegmentInFrame { BeamUid = refused.UniqueId, BracingGroup = "B1" });
        frame.Segments.Add(new SegmentInFrame { BeamUid = noWallInfo.UniqueId, BracingGroup = "B1" });
        foreach (var stud in new[] { braced, loose, refused })
            Store(stud, frame);
        Store(noWallInfo, new TotalFrame { Segments = frame.Segments });

        Assert.True(filter.AllowElement(braced));
        Assert.False(filter.AllowElement(loose));
        Assert.False(filter.AllowElement(refused));
        Assert.False(filter.AllowElement(noWallInfo));
        Assert.False(filter.AllowElement(unstored));
        Assert.False(filter.AllowElement(new FamilyInstance { Name = "stud" }));
        // References are always refused, though the inner filter accepts every reference.
        Assert.False(filter.AllowReference(new Reference(), new XYZ()));
    }

    [Fact]
    public void FrameIsReadOncePerHostWhenCached()
    {
        var stud = Stud();
        Store(stud, new TotalFrame { CommonWallFrameInfo = new CommonWallFrameInfo() });
        var cache = new Dictionary<ElementId, TotalFrame>();
        // The first read fills the cache; the Store after it changes the text, yet the cached call
        // returns the same object, while a read without a cache parses the new frame, which has no
        // wall info.
        var first = ExtractFrameRelatedDataFromElement.GetFrameFromStud(stud, cache);
        Store(stud, new TotalFrame());
        Assert.Same(first, ExtractFrameRelatedDataFromElement.GetFrameFromStud(stud, cache));
        Assert.Null(ExtractFrameRelatedDataFromElement.GetFrameFromStud(stud, null).CommonWallFrameInfo);
    }

    [Fact]
    public void CustomJoinPointsComeStartMiddleEndAndAreFound()
    {
        var data = new CustomJoinItemAnalyzedData { StartPoint = new XYZ(0, 0, 0), EndPoint = new XYZ(2, 0, 0) };
        // Points come as start, middle and end, with null in the middle while MidPoint is unset.
        Assert.Equal(new[] { data.StartPoint, null, data.EndPoint }, data.GetPoints());
        data.MidPoint = new XYZ(1, 0, 0);
        Assert.Equal(new[] { data.StartPoint, data.MidPoint, data.EndPoint }, data.GetPoints());
        Assert.True(data.ContainsPoint(new XYZ(0, 0, 0)));
        Assert.True(data.ContainsPoint(new XYZ(1, 0, 0)));
        Assert.True(data.ContainsPoint(new XYZ(2, 0, 0)));
        Assert.False(data.ContainsPoint(new XYZ(3, 0, 0)));
        // With every point unset, the origin is not found and nothing throws.
        Assert.False(new CustomJoinItemAnalyzedData().ContainsPoint(new XYZ()));
    }

    [Fact]
    public void EmptyValidatorAcceptsAnyCurve()
    {
        Assert.True(new EmptyValidator().IsCurveValidForFrame(Line.CreateBound(new XYZ(), new XYZ(1, 0, 0))));
    }

    [Fact]
    public void EndLengthenMovesThePlaneAndKeepsTheLatestSettingPerKey()
    {
        // With no existing lengthen passed, a new one is made whose plane origin is (1,0,0) moved
        // 2 along (0,0,1), giving (1,0,2).
        var lengthen = EndLengthen.CreateOrSetToPoint(null, new XYZ(1, 0, 0), new XYZ(0, 0, 1), 2);
        Assert.True(lengthen.Plane.Origin.IsAlmostEqualTo(new XYZ(1, 0, 2)));
        Assert.Equal(EndLengthenType.ExternallyLengthenedByOtherElements, lengthen.LengthenType);
        // Settings stays null until the first SetSetting.
        Assert.Null(lengthen.Settings);
        lengthen.SetSetting("gap", 1.5);
        lengthen.SetSetting("name", "miter");
        // Setting gap again replaces its entry, so two entries remain and gap holds 2.5, kept as
        // the XmlSerializer text of a double.
        lengthen.SetSetting("gap", 2.5);
        var gap = Assert.Single(lengthen.Settings.SerializedSettings, s => s.Key == "gap");
        Assert.Equal(2.5, new XmlSerializer(typeof(double)).Deserialize(new StringReader(gap.Xml)));
        Assert.Equal(2, lengthen.Settings.SerializedSettings.Count);
    }
}
