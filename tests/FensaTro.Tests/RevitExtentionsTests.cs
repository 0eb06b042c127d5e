/*
 * Checks the text produced by radiator symbol info and sort mark view items. It also checks the
 * three reserved parameter entries and the uid checks that recognise them. Finally, it checks how
 * the failure preprocessor chooses between letting a Revit transaction continue and rolling it
 * back, and when it prints its cannot-resolve line.
 */
using System;
using System.IO;
using Autodesk.Revit.DB;
using FensaTro.BimCore.Enums;
using FensaTro.Revit.Extentions.Calculate.Heating;
using FensaTro.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using FensaTro.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using FensaTro.Revit.Extentions.Forms;
using Xunit;

namespace FensaTro.Tests;

public class RevitExtentionsTests
{
    [Fact]
    public void RadiatorSymbolInfoAndSortMarkViewItemGiveTheirText()
    {
        var symbol = new FamilySymbol();
        Assert.Equal($"symbolId={symbol.Id};Power={1500};Length={2}", new RadiatorSymbolInfo(symbol, 1500, 2).ToString());
        // String properties that were never set print as nothing after their labels.
        Assert.Equal("CurrentMark : A1, New Mark : , Sort Mark Id : 3, Last Sort Mark Id : , Calculated Index : , Last Calculated Index : 9",
            new SortMarkViewItem { CurrentMark = "A1", SortMarkId = "3", LastCalculatedSortMarkId = "9" }.ToString());
    }

    [Fact]
    public void SpecialParameterEntriesCarryUidAndCaption()
    {
        var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
        Assert.Equal(AdditionalCalculatedParamInfoUtils.ByConfigParamGuid, byConfig.Uid);
        Assert.Equal("<Select Predefined Configuration with Parameter>", byConfig.Name);
        var create = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
        Assert.Equal(AdditionalCalculatedParamInfoUtils.CreateSharedParamGuid, create.Uid);
        Assert.Equal("<Create New Shared Parameter>", create.Name);
        var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
        Assert.Equal((AdditionalCalculatedParamInfoUtils.CalculatedSortMarkParamGuid, "Sort Mark Number", true, StorageType.Integer, ParameterSource.Undefined),
            (sortMark.Uid, sortMark.Name, sortMark.IsReadOnly, sortMark.ParamStorageType, sortMark.Source));
    }

    [Fact]
    public void UidChecksRecogniseOnlyTheirOwnUid()
    {
        // Index c of the checks is paired with index c of the uids, so each check must accept only
        // its own uid. The fourth entry, "other", matches no check because c never reaches 3.
        string[] uids = { AdditionalCalculatedParamInfoUtils.ByConfigParamGuid, AdditionalCalculatedParamInfoUtils.CreateSharedParamGuid, AdditionalCalculatedParamInfoUtils.CalculatedSortMarkParamGuid, "other" };
        Func<string, bool>[] checks = { AdditionalCalculatedParamInfoUtils.IsByConfigParam, AdditionalCalculatedParamInfoUtils.IsCreateSharedParamGuid, AdditionalCalculatedParamInfoUtils.IsCalculatedSortMarkParamGuid };
        for (int c = 0; c < checks.Length; c++)
            for (int u = 0; u < uids.Length; u++)
                Assert.Equal(c == u, checks[c](uids[u]));
    }
}

/// <summary>
/// Run replaces the process-wide Console.Out, so this class shares the collection to keep other
/// tests in it from writing into the captured output at the same time.
/// </summary>
[Collection(SharedState.Name)]
public class FailurePreprocessingTests
{
    /// <summary>
    /// The previous writer is restored in finally even when processing throws, and the captured
    /// text is returned through console.
    /// </summary>
    private static FailureProcessingResult Run(out string console, params FailureMessageAccessor[] messages)
    {
        var old = Console.Out;
        var writer = new StringWriter();
        Console.SetOut(writer);
        try { return new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor(messages)); }
        finally { Console.SetOut(old); console = writer.ToString(); }
    }

    /// <summary>
    /// A fresh Guid gives a failure definition that matches no built-in failure.
    /// </summary>
    private static readonly FailureDefinitionId Other = new(Guid.NewGuid());

    [Fact]
    public void NoMessagesContinue()
    {
        Assert.Equal(FailureProcessingResult.Continue, Run(out var console));
        // A message with two resolution types still continues and prints nothing, unlike the
        // three-type message in the next test.
        Assert.Equal(FailureProcessingResult.Continue, Run(out console, new FailureMessageAccessor(Other, FailureResolutionType.Default, FailureResolutionType.MoveElements)));
        Assert.Equal("", console);
    }

    [Fact]
    public void ThreeAttemptedResolutionsShowTheDialogAndRollBack()
    {
        // CannotMakeTypeCB on its own rolls back silently (see the last test), so the printed line
        // here comes from the message with three resolution types.
        var result = Run(out var console,
            new FailureMessageAccessor(Other, FailureResolutionType.Default, FailureResolutionType.MoveElements, FailureResolutionType.DeleteElements),
            new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB));
        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, result);
        Assert.Contains("Cannot resolve failures - transaction will be rolled back.", console);
    }

    [Fact]
    public void CannotMakeTypeRollsBackWithoutDialog()
    {
        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Run(out var console, new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB)));
        Assert.Equal("", console);
    }
}
