/*
 * Groups fixed names for parameters, rule fields and configuration files, two constant switches,
 * two changeable static flags and an ordered list of rule field names, all as static members with
 * no behavior.
 */
namespace FensaTro.Revit.Extentions.VB;

using System.Collections.Generic;

public class GlobalConstantsIE {
    
    internal const string RulesConfigurationChangesVersion = "1.1";

    internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
    internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";

    internal const string ElementGroupingRoomNumber = "RoomNumber";
    internal const string RoomPowerParameterName = "Design Heating Load";
    internal const string ElementTypePowerParameterName = "Power";

    internal const string HostID = "HostID";
    internal const string BeamDetailType = "Beam Detail Type";
    internal const string H3 = "H3";
    internal const string ColumnDetailType = "Column Detail Type";

    internal const string DistanceTo_ParameterName = "Distance To";
    internal const string ConnectionRotation_ParameterName = "Connection Rotation";
    /// <summary>
    /// This is the only public constant, so other assemblies compile its value into their own code
    /// and must be rebuilt if it changes.
    /// </summary>
    public const string ConnectionType_RuleParameterName = "ConnectionType";
    internal const string ConnectionType_V_RuleParameterName = "V";
    internal const string ConnectionType_H_RuleParameterName = "H";
    internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
    internal const string Connect2Category_RuleParameterName = "Connect2Category";
    internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
    internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
    internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

    internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
    internal const bool AllowVerticalElementsInSplit = true;
    internal const string Rule_FieldName = "Rule";


    /// <summary>
    /// Unlike the constants, these static fields can be reassigned at run time, and every reader in
    /// the process sees the change.
    /// </summary>
    internal static bool ShowAdditionalParameters = true;
    internal static bool IsSmartHangers = false;

    /// <summary>
    /// The list object can be modified, and its entry order is kept. Several entries match the rule
    /// parameter names above, such as ConnectionType and IntersectionFamilyType.
    /// </summary>
    internal static List<string> SmartHangersRulesOrder = [
        "LayoutRule",
        "LayoutRuleValue",
        "Justification",
        "SEExtension",
        "SEExtensionOption",
        "Offset",
        "ConnectionType",
        "ConnectionDirection",
        "Connect2Category",
        "IntersectionCategory",
        "IntersectionFamilyType",
    ];
}
