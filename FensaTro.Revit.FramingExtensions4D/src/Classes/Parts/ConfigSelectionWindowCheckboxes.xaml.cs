using System.Windows;
using System.Windows.Controls;
using FensaTro.Wpf.Controls;
using FensaTro.Wpf.Preload;

namespace FensaTro.Revit.FramingExtensions4D.Classes.Parts;

/// <summary>
/// Логика взаимодействия для ConfigSelectionWindowCheckboxes.xaml
/// </summary>
/// <inheritdoc/>
public partial class ConfigSelectionWindowCheckboxes : Window
{
    /// <summary> ViewModel окна с возможностью выбора нескольких элементов Description из конфигурационного файла </summary>
    public ConfigSelectionVm Vm { get; }

    /// <summary>
    /// Only the public constructor chains here, so the view model is assigned as DataContext only
    /// after the XAML is built.
    /// </summary>
    private ConfigSelectionWindowCheckboxes()
    {
        // Предварительная загрузка необходимых ресурсов
        Preloader.Load();
        InitializeComponent();
    }
    /// <summary> Окно с возможностью выбора нескольких элементов Description из конфигурационного файла </summary>
    public ConfigSelectionWindowCheckboxes(ConfigSelectionVm vm) : this() => DataContext = Vm = vm;

    private void HandleCancelClick(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
        Close();
    }

    private void HandleOkClick(object sender, RoutedEventArgs e)
    {
        // ShowDialog returns this true value, and setting DialogResult throws if the window was
        // not shown modally.
        DialogResult = true;
        Close();
    }
}
