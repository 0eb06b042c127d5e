/*
 * Pairs two identically shaped sets of rule-parameter settings, one for vertical and one for
 * horizontal elements, as plain settable properties with no logic or validation.
 */
using FensaTro.Revit.FramingExtensions4D.Forms.RP;

namespace FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;

public class VerticalAndHorizontalTypesVM {

	public TypeSettingsVM VerticalElementsSettings { get; set; }
	public TypeSettingsVM HorizontalElementsSettings { get; set; }
}

/// <summary>
/// Both directions reuse this shape, and every property stays null until something assigns it.
/// </summary>
public class TypeSettingsVM {
	public RuleParameterExtended SelectedType { get; set; }
	public RuleParameterExtended Width { get; set; }
	public RuleParameterExtended Depth { get; set; }
	public RuleParameterExtended DepthByLayer { get; set; }
	public RuleParameterExtended UseForAll { get; set; }
}
