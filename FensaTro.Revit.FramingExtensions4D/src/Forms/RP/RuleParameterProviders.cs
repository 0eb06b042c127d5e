using FensaTro.Revit.FramingExtensions4D.Classes.Mark;
using FensaTro.Wpf.Extensions.ObservableCollections;

namespace FensaTro.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One item of a settings tab: the rule parameters of one kind of member.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; set; }
        string GroupName { get; set; }
        StudType StudsType { get; set; }
        string DisplayName { get; set; }
    }

    public class RuleParameterExtendedProvider : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
    }

    /// <summary>
    /// A tab of the framing settings tree with its caption, icon, visibility and items.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        public string TAG { get; set; }
        public string Name { get; set; }
        public string ImageResourceName { get; set; }
        public bool IsVisible { get; set; } = true;
        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; } = new ObservableCollectionEx<IRuleParameterExtendedProvider>();
    }
}
