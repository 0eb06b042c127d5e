namespace FensaTro.TreeListViewControl.TreeListViewCustom;

/// <summary>
/// Text-changed behaviour of the tree list view; the preloader creates it to load this assembly.
/// </summary>
public class TextChangedBehavior
{
}
