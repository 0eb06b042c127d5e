using System.Windows;
using System.Windows.Controls;
using FensaTro.Wpf.Controls;
using FensaTro.Wpf.Preload;

namespace FensaTro.Revit.FramingExtensions4D.Classes.Parts;

/// <summary>
/// Логика взаимодействия для ConfigSelectionWindow.xaml
/// </summary>
/// <inheritdoc/>
public partial class ConfigSelectionWindow : Window
{
    /// <summary> ViewModel окна с возможностью выбора нескольких элементов Description из конфигурационного файла </summary>
    public ConfigSelectionVm Vm { get; }

    /// <summary>
    /// Reached only through the public constructor, so resources load and the XAML is built before
    /// the view model becomes the DataContext.
    /// </summary>
    private ConfigSelectionWindow()
    {
        // Предварительная загрузка необходимых ресурсов
        Preloader.Load();
        InitializeComponent();
    }
    /// <summary> Окно с возможностью выбора нескольких элементов Description из конфигурационного файла </summary>
    public ConfigSelectionWindow(ConfigSelectionVm vm) : this() => DataContext = Vm = vm;

    private void HandleCancelClick(object sender, RoutedEventArgs e)
    {
        // DialogResult can be set only on a window opened with ShowDialog, and this value becomes
        // that call's return.
        DialogResult = false;
        Close();
    }

    private void HandleOkClick(object sender, RoutedEventArgs e)
    {
        DialogResult = true;
        Close();
    }
}
