using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(MaxParallelThreads = 1)]

namespace FensaTro.Tests;

/// <summary>Tests that change application-domain values, static settings or environment variables.</summary>
[CollectionDefinition(Name, DisableParallelization = true)]
public class SharedState
{
    public const string Name = "shared state";
}

/// <summary>Points the user's application-data folder (XDG_CONFIG_HOME under Mono) at a fresh temporary folder.</summary>
public abstract class TempAppData : IDisposable
{
    private readonly string _oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
    protected readonly string Root = Path.Combine(Path.GetTempPath(), "fensatro-tests-" + Guid.NewGuid().ToString("N"));

    protected TempAppData()
    {
        Directory.CreateDirectory(Root);
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Root);
    }

    protected string AppData => Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

    public virtual void Dispose()
    {
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _oldConfigHome);
        Directory.Delete(Root, true);
    }
}

/// <summary>Puts the framing tool's global state and the desired language back after a test.</summary>
public abstract class FramingStateReset : IDisposable
{
    public void Dispose()
    {
        Revit.FramingExtensions4D.GLOBAL_STATE.FRAME_HOST_TYPE = Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType.WallFrame;
        Revit.FramingExtensions4D.GLOBAL_STATE.MATERIAL_TYPE = Autodesk.Revit.DB.Structure.StructuralMaterialType.Wood;
        Revit.FramingExtensions4D.GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
        Utilities.AppDomainUtils.ConfigAppDomain.SetValue(Utilities.AppDomainUtils.ConfigAppDomain.DesiredLanguageDomainKey, null);
    }
}
