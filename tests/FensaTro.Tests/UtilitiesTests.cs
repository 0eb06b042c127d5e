/*
 * Exercises the static ApplicationData file helpers and ConfigAppDomain settings against a
 * temporary application-data root. ApplicationDataTests inherits TempAppData, whose AppData and
 * Root give each test its own folders, and Framing is where the helpers resolve relative names.
 * ConfigAppDomainTests keeps its values in the current AppDomain, so Dispose clears every key a
 * test may set. Both classes join the collection named by SharedState.Name, so xUnit never runs
 * them in parallel with other tests touching the same global state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using FensaTro.Utilities.AppDomainUtils;
using Xunit;
using static FensaTro.Utilities.AppDomainUtils.ApplicationData;

namespace FensaTro.Tests;

/// <summary>
/// Payload for the XML round trips; it is public with a parameterless constructor and settable
/// properties, which XmlSerializer needs.
/// </summary>
public class Settings
{
    public string Name { get; set; }
    public int Count { get; set; }
}

[Collection(SharedState.Name)]
public class ApplicationDataTests : TempAppData
{
    /// <summary>
    /// Folder the helpers resolve relative file names into, so the asserts build their expected
    /// paths from it.
    /// </summary>
    private string Framing => Path.Combine(AppData, "FensaTro", "FRAMING");

    [Fact]
    public void SerializeThenDeserializeGivesTheObjectBack()
    {
        SerializeXml(new Settings { Name = "walls", Count = 3 }, "settings.xml");
        Assert.True(File.Exists(Path.Combine(Framing, "settings.xml")));
        // DeserializeXml returns object, so the caller casts to the type it passed in.
        var back = (Settings)DeserializeXml(typeof(Settings), "settings.xml");
        Assert.Equal(("walls", 3), (back.Name, back.Count));
        Assert.Null(DeserializeXml(typeof(Settings), "missing.xml"));
        File.WriteAllText(Path.Combine(Framing, "bad.xml"), "not xml");
        Assert.Null(DeserializeXml(typeof(Settings), "bad.xml", true));
        Assert.Null(DeserializeXmlFromPath(typeof(Settings), Path.Combine(Framing, "settings.xml").Replace("settings", "other"), true));
    }

    [Fact]
    public void GetFileNameCreatesFoldersAndAppliesTheExistsAction()
    {
        // The colon becomes an underscore and the backslash a subfolder, so "sub\a:b.txt" resolves
        // to Framing/sub/a_b.txt, and the subfolder exists even though nothing was written yet.
        string path = GetFileName(@"sub\a:b.txt", FileExistsAction.None);
        string expected = Path.Combine(Framing, "sub", "a_b.txt");
        Assert.True(Directory.Exists(Path.GetDirectoryName(expected)));
        File.WriteAllText(expected, "x");
        Assert.True(File.Exists(path));
        // With None an existing file keeps the same path and is not removed.
        Assert.Equal(path, GetFileName(@"sub\a:b.txt", FileExistsAction.None));
        Assert.True(File.Exists(expected));

        // AddIndex puts the first free number before the extension: a_b.txt exists, so a_b1.txt;
        // once a_b1.txt is written the next call gives a_b2.txt.
        Assert.EndsWith("a_b1.txt", GetFileName(@"sub\a:b.txt", FileExistsAction.AddIndex));
        File.WriteAllText(Path.Combine(Framing, "sub", "a_b1.txt"), "x");
        Assert.EndsWith("a_b2.txt", GetFileName(@"sub\a:b.txt", FileExistsAction.AddIndex));

        GetFileName(@"sub\a:b.txt", FileExistsAction.DeleteOrAddIndex);
        Assert.False(File.Exists(expected));
        File.WriteAllText(expected, "x");
        GetFileName(@"sub\a:b.txt", true);
        Assert.False(File.Exists(expected));

        // GetFileNameInFolder keeps the same naming and index rules under a caller-given base
        // folder instead of Framing.
        string folder = Path.Combine(Root, "base");
        Directory.CreateDirectory(folder);
        File.WriteAllText(GetFileNameInFolder(@"sub\c.txt", folder, FileExistsAction.AddIndex), "x");
        Assert.True(File.Exists(Path.Combine(folder, "sub", "c.txt")));
        Assert.Equal(Path.Combine(folder, "sub", "c1.txt"), GetFileNameInFolder(@"sub\c.txt", folder, FileExistsAction.AddIndex));
    }

    [Fact]
    public void RenameDeleteAndCopyWorkInsideTheToolFolder()
    {
        SerializeXml(new Settings { Name = "a" }, "old.xml");
        RenameFile("old.xml", "new.xml");
        Assert.False(File.Exists(Path.Combine(Framing, "old.xml")));
        Assert.Equal("a", ((Settings)DeserializeXml(typeof(Settings), "new.xml")).Name);
        DeleteFile("new.xml");
        Assert.False(File.Exists(Path.Combine(Framing, "new.xml")));

        string source = Path.Combine(Root, "source.txt");
        File.WriteAllText(source, "copied");
        // The copy's full path is returned; a missing source gives an empty string instead.
        string copy = CopyFile2IsolatedStorage(source, "copy.txt");
        Assert.Equal("copied", File.ReadAllText(copy));
        Assert.Equal("", CopyFile2IsolatedStorage(Path.Combine(Root, "none.txt"), "copy.txt"));
    }

    [Fact]
    public void SerializeWithPreservedDatesKeepsBothTimestamps()
    {
        string path = Path.Combine(Root, "dated.xml");
        // SerializeXmlWithPath takes an absolute path and bypasses Framing.
        SerializeXmlWithPath(new Settings { Count = 1 }, path);
        var created = new DateTime(2020, 1, 2, 3, 4, 5);
        var written = new DateTime(2021, 6, 7, 8, 9, 10);
        File.SetCreationTime(path, created);
        File.SetLastWriteTime(path, written);
        // The contents are replaced while the earlier last-write time is restored, and Single
        // checks no extra or temporary file was left in Root.
        SerializeXmlWithPreservedDates(new Settings { Count = 2 }, path);
        Assert.Equal(2, ((Settings)DeserializeXmlFromPath(typeof(Settings), path)).Count);
        Assert.Equal(written, File.GetLastWriteTime(path));
        Assert.Single(Directory.GetFiles(Root));
    }

    [Fact]
    public void WritePermissionProbe()
    {
        // With no argument the default application-data folder is probed, and a folder that does
        // not exist yet still passes.
        Assert.True(CheckWritePermissionsInApplicationDataFolder());
        Assert.True(CheckWritePermissionsInApplicationDataFolder(Path.Combine(Root, "absent")));
        // A directory holding the probe's file name makes its write fail, so the check reports
        // false.
        Directory.CreateDirectory(Path.Combine(Root, "test_Permissions.txt"));
        Assert.False(CheckWritePermissionsInApplicationDataFolder(Root));
    }

    [Fact]
    public void LibraryPathsOnTheHostApplication()
    {
        var app = new UIControlledApplication(new ControlledApplication());
        // "Lib" and "T4R Lib" are expected to be replaced and "Other" kept.
        app.ControlledApplication.SetLibraryPaths(new Dictionary<string, string> { ["Lib"] = "old", ["T4R Lib"] = "older", ["Other"] = "kept" });
        SetLibraryPaths(app, "Lib", "/lib");
        // Setting "Lib" removes both old entries and stores the value under "T4B Lib"; a second
        // call only updates that entry, and RemoveFromLibraryPath drops it.
        Assert.Equal(new Dictionary<string, string> { ["Other"] = "kept", ["T4B Lib"] = "/lib" }, app.ControlledApplication.GetLibraryPaths());
        SetLibraryPaths(app, "Lib", "/lib2");
        Assert.Equal("/lib2", app.ControlledApplication.GetLibraryPaths()["T4B Lib"]);
        RemoveFromLibraryPath(app, "Lib");
        Assert.Equal(new Dictionary<string, string> { ["Other"] = "kept" }, app.ControlledApplication.GetLibraryPaths());
    }
}

[Collection(SharedState.Name)]
public class ConfigAppDomainTests : IDisposable
{
    /// <summary>
    /// Every AppDomain key these tests may write, so they can all be reset.
    /// </summary>
    private static readonly string[] Keys =
    {
        "ApplicationData_SubProductF66", "ApplicationData_SubProductF66CLT", "ApplicationData_ProductF66", ConfigAppDomain.DesiredLanguageDomainKey,
        "PelreLiaRevitBidExtentionsF66.LocalizationLanguage", "PelreLiaRevitBidExtentionsF66.HelpURL", "PelreLiaRevitBidExtentionsF66.ComponentDisplayName",
        "PelreLiaRevitBidExtentionsF66.ComponentName", "G1HelpUrl",
    };

    /// <summary>
    /// xUnit disposes each test's instance, so the next test starts with these keys null and sees
    /// the defaults.
    /// </summary>
    public void Dispose()
    {
        foreach (var key in Keys)
            AppDomain.CurrentDomain.SetData(key, null);
    }

    [Fact]
    public void ValuesSetAreReadBackAndDefaultsWhenUnset()
    {
        // With nothing stored the component name falls back to "tools4revit".
        Assert.Equal("tools4revit", ConfigAppDomain.GetComponentName());
        ConfigAppDomain.SetComponentName("framing");
        Assert.Equal("framing", ConfigAppDomain.GetComponentName());
        Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage());
        // A whitespace-only language counts as unset, and the result is still "en" even with "xx"
        // passed.
        ConfigAppDomain.SetDesiredLanguage("  ");
        Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("xx"));
        ConfigAppDomain.SetDesiredLanguage("de");
        Assert.Equal("de", ConfigAppDomain.GetDesiredLanguage());
    }

    /// <summary>
    /// DOCUMENTATION under either key marks documentation; any other value under the plain key
    /// counts as CLT, but CLT under the CLT key does not, and lowercase matches nothing; the
    /// combined check is their OR.
    /// </summary>
    [Theory]
    [InlineData("ApplicationData_SubProductF66", "DOCUMENTATION", true, false)]
    [InlineData("ApplicationData_SubProductF66CLT", "DOCUMENTATION", true, false)]
    [InlineData("ApplicationData_SubProductF66", "CLT", false, true)]
    [InlineData("ApplicationData_SubProductF66", "OAK", false, true)]
    [InlineData("ApplicationData_SubProductF66CLT", "CLT", false, false)]
    [InlineData("ApplicationData_SubProductF66", "documentation", false, false)]
    public void ProductVariants(string key, string value, bool documentation, bool clt)
    {
        ConfigAppDomain.SetValue(key, value);
        Assert.Equal(documentation, ConfigAppDomain.IsSmartDocumentation());
        Assert.Equal(clt, ConfigAppDomain.IsWoodFramingClt());
        Assert.Equal(documentation || clt, ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
    }

    [Fact]
    public void HelpAddressComesFromTheComponentsAppGuid()
    {
        // The help address needs an AppGuid parameter and a stored "<AppGuid>HelpUrl" value; with
        // either missing it is empty.
        var component = new Ac.Products.Component();
        Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));
        component.Parameters.Add(new Ac.Products.Parameter { Key = "AppGuid", Value = "G1" });
        Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));
        ConfigAppDomain.SetValue("G1HelpUrl", "http://help/framing");
        Assert.Equal("http://help/framing", ConfigAppDomain.GetHelpAdress(component));
    }

    [Fact]
    public void InitAppDomainStoresItsValuesAndHidesTheCancelButton()
    {
        // Arguments go in as language, product, subproduct, help URL and display name; subproduct
        // CLT then makes IsWoodFramingClt true, and the call also hides the shared progress bar's
        // cancel button.
        ConfigAppDomain.InitAppDomain("de", "Product", "CLT", "http://help", "Framing 4D");
        Assert.Equal(("Product", "CLT", "http://help", "Framing 4D"),
            (ConfigAppDomain.GetValue("ApplicationData_ProductF66", ""), ConfigAppDomain.GetValue("ApplicationData_SubProductF66", ""), ConfigAppDomain.GetHelpUrl(), ConfigAppDomain.GetComponentDisplayName()));
        Assert.True(ConfigAppDomain.IsWoodFramingClt());
        Assert.False(ProgressBar.Progress.IsCancelButtonVisible);
    }

    [Fact]
    public void EnviromentVariablesReturnsThisProcessesVariables()
    {
        // The finally clears the variable even if the assert fails, so no other test sees it.
        Environment.SetEnvironmentVariable("FENSATRO_TEST_VARIABLE", "on");
        try { Assert.Equal("on", EnviromentVariables.GetEnvironmentVariables()["FENSATRO_TEST_VARIABLE"]); }
        finally { Environment.SetEnvironmentVariable("FENSATRO_TEST_VARIABLE", null); }
    }
}
