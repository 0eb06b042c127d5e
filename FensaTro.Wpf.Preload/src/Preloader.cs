/*
 * Creating and discarding one object from each of several libraries makes the runtime load those
 * assemblies into the current application domain when Load is called, rather than on first use
 * elsewhere.
 */
namespace FensaTro.Wpf.Preload
{
    /// <summary>
    /// Holds no state, and every instance is dropped at once, so any other effect of Load comes
    /// only from those constructors; calling it again builds new objects each time.
    /// </summary>
    public static class Preloader
    {
        /// <summary>
        /// preload dlls into Domain Bin
        /// </summary>
        public static void Load()
        {
            // FensaTro.Wpf.Extensions
            new FensaTro.Wpf.Extensions.WpfStylesPreload();

            // FensaTro.Wpf.Styles
            new FensaTro.Wpf.Styles.WpfStylesPreload();

            // FensaTro.Wpf.Controls
            new FensaTro.Wpf.Controls.Preload();

            // FensaTro.Wpf.Common
            new FensaTro.Wpf.Common.Preload();

            // Ac.WpfControls
            new Ac.WpfControls.IntegerUpDown();

            // FensaTro.TreeListViewControl
            new FensaTro.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();

            // FensaTro.HelpWindow
            new FensaTro.HelpWindow.ToolTipModlessWindow.HelpItem();

            // Microsoft.Xaml.Behaviors.Media.PlaySoundAction
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
