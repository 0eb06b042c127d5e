/*
 * A DataGrid subclass that adds two boolean dependency properties, both defaulting to false, and
 * makes WPF look up its default style by its own type instead of DataGrid's.
 */
using System.Windows;
using System.Windows.Controls;

namespace FensaTro.Wpf.Styles.CustomTemplates.DataGrids;
public class BaseDataGrid : DataGrid
{
    /// <summary>
    /// Registered as a dependency property so styles, triggers and bindings in the control's
    /// template can read or set it.
    /// </summary>
    public static readonly DependencyProperty NoScrollProperty =
        DependencyProperty.Register("NoScroll", typeof(bool), typeof(BaseDataGrid), new PropertyMetadata(false));
    public bool NoScroll
    {
        get { return (bool)GetValue(NoScrollProperty); }
        set { SetValue(NoScrollProperty, value); }
    }
    public static readonly DependencyProperty RowHeadersVisibleProperty =
        DependencyProperty.Register("RowHeadersVisible", typeof(bool), typeof(BaseDataGrid), new PropertyMetadata(false));
    public bool RowHeadersVisible
    {
        get { return (bool)GetValue(RowHeadersVisibleProperty); }
        set { SetValue(RowHeadersVisibleProperty, value); }
    }

    /// <summary>Initializes static members of the <see cref="BaseDataGrid"/> class.</summary>
    static BaseDataGrid()
    {
        // WPF now looks for a theme style keyed to BaseDataGrid, so the control has no template
        // unless such a style is defined.
        DefaultStyleKeyProperty.OverrideMetadata(typeof(BaseDataGrid),
            new FrameworkPropertyMetadata(typeof(BaseDataGrid)));
    }
}
