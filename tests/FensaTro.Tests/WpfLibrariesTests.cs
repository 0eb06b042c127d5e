/*
 * Checks the WPF support libraries and SmartBrowserMui localization. The preloader must bring each
 * named assembly into the AppDomain, and tagged WinForms controls must take their text from
 * resource keys while untagged or unknown ones keep theirs. The theme registry must hold common
 * resources plus one light and one dark entry, and ObservableCollectionEx must forward property
 * changes only from items it currently holds.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FensaTro.SmartBrowser.Mui;
using FensaTro.Wpf.Extensions.ObservableCollections;
using FensaTro.Wpf.Preload;
using FensaTro.Wpf.Styles;
using Xunit;

namespace FensaTro.Tests;

public class WpfLibrariesTests
{
    [Fact]
    public void PreloaderLoadsEachAssemblyItNames()
    {
        // After Load, each listed name must appear among the AppDomain's loaded assemblies.
        Preloader.Load();
        var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToList();
        Assert.All(new[] { "FensaTro.Wpf.Extensions", "FensaTro.Wpf.Styles", "FensaTro.Wpf.Controls", "FensaTro.Wpf.Common", "Ac.WpfControls",
            "FensaTro.TreeListViewControl", "FensaTro.HelpWindow", "Microsoft.Xaml.Behaviors" }, name => Assert.Contains(name, loaded));
    }

    [Fact]
    public void SmartBrowserMuiGivesItsOwnTextOrTheDefault()
    {
        // A key SmartBrowserMui holds returns its text and ignores the default, while
        // testCaptionTitle gives the fallback here even though SetControlsText finds a text for
        // that tag below.
        Assert.Equal("Smart Browser", SmartBrowserMui.GetString("globalCaptionSmartBrowser", "x"));
        Assert.Equal("fallback", SmartBrowserMui.GetString("testCaptionTitle", "fallback"));
    }

    /// <summary>
    /// Ok and Unknown sit inside a panel, so the test shows SetControlsText also reaches nested
    /// controls; Unknown's tag has no text and Untagged has no tag, so both keep their text.
    /// </summary>
    private class LocalizedForm : Form
    {
        public readonly Label Title = new() { Tag = "testCaptionTitle", Text = "title" };
        public readonly Button Ok = new() { Tag = "testCaptionOk", Text = "ok" };
        public readonly Label Unknown = new() { Tag = "testCaptionNone", Text = "kept" };
        public readonly Label Untagged = new() { Text = "plain" };

        public LocalizedForm()
        {
            var panel = new Panel();
            panel.Controls.Add(Ok);
            panel.Controls.Add(Unknown);
            Controls.Add(Title);
            Controls.Add(panel);
            Controls.Add(Untagged);
        }
    }

    [Fact]
    public void SetControlsTextGivesEveryTaggedControlItsText()
    {
        using var form = new LocalizedForm();
        SmartBrowserMui.SetControlsText(form);
        Assert.Equal(("Localized title", "Accept", "kept", "plain"), (form.Title.Text, form.Ok.Text, form.Unknown.Text, form.Untagged.Text));
    }

    [Fact]
    public void AvailableThemeResourcesHoldCommonAndOneEntryPerTheme()
    {
        // Read through reflection: the class is internal, and friend access makes Mono read the
        // assembly's WPF theme attribute, which it cannot load.
        var type = typeof(ThemeType).Assembly.GetType("FensaTro.Wpf.Styles.AvailableThemeResources");
        // The true argument lets Activator use a non-public constructor.
        var themes = Activator.CreateInstance(type, true);
        Assert.IsType<CommonTheme>(type.GetProperty("CommonResources").GetValue(themes));
        var perTheme = (System.Collections.Generic.Dictionary<ThemeType, IThemeResources>)type.GetProperty("ThemesResources").GetValue(themes);
        Assert.Equal(2, perTheme.Count);
        Assert.IsType<LightTheme>(perTheme[ThemeType.Light]);
        Assert.IsType<DarkTheme>(perTheme[ThemeType.Dark]);
    }

    /// <summary>
    /// Minimal item that raises PropertyChanged whenever Change is called.
    /// </summary>
    private class Item : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public void Change(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }

    [Fact]
    public void ObservableCollectionExRaisesItemChangesOfItsCurrentItems()
    {
        var first = new Item();
        var collection = new ObservableCollectionEx<Item> { first };
        var seen = new System.Collections.Generic.List<string>();
        collection.ItemPropertyChanged += (s, e) => seen.Add(e.PropertyName);
        var later = new Item();
        collection.Add(later);
        first.Change("A");
        later.Change("B");
        // Removing first and then replacing later through the indexer must unsubscribe both, so
        // "C" and "D" never reach the handler.
        collection.Remove(first);
        first.Change("C");
        collection[0] = new Item();
        later.Change("D");
        Assert.Equal(new[] { "A", "B" }, seen);
    }
}
