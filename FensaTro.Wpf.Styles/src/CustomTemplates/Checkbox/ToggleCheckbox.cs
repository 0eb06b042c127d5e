using System.Windows.Controls;

namespace FensaTro.Wpf.Styles.CustomTemplates.Checkbox;

/// <summary>
/// A check box shown as an on/off toggle.
/// </summary>
public class ToggleCheckbox : CheckBox
{
}
