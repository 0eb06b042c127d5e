using FensaTro.BimCore.Enums;
using FensaTro.BimCore.Models.Parameters;
using Autodesk.Revit.DB;

using static FensaTro.Revit.Extentions.Utilities.TranslationUtilities;

namespace FensaTro.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

/// <summary>
/// Provides utility methods for creating and managing additional calculated parameter information,
/// including parameters for configuration, shared parameter creation, and calculated sort mark parameters.
/// </summary>
public static class AdditionalCalculatedParamInfoUtils {
    /// <summary>
    /// Unique identifier (UID) for the parameter by configuration.
    /// </summary>
    public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";

    /// <summary>
    /// Unique identifier (UID) for the create shared parameter.
    /// </summary>
    public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";

    /// <summary>
    /// Unique identifier (UID) for the calculated sort mark parameter.
    /// </summary>
    public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

    /// <summary>
    /// Creates a new <see cref="ParamInfo"/> instance for the parameter by configuration
    /// using the unique identifier <see cref="ByConfigParamGuid"/>.
    /// </summary>
    /// <returns>A <see cref="ParamInfo"/> instance representing the parameter by configuration.</returns>
    public static ParamInfo ConstructByConfigurationParamInfo()
        => new(ByConfigParamGuid, GetText(
            "globalCaptionParameterByConfiguration",
            "<Select Predefined Configuration with Parameter>"));

    /// <summary>
    /// Creates a new <see cref="ParamInfo"/> instance for creating a new shared parameter
    /// using the unique identifier <see cref="CreateSharedParamGuid"/>.
    /// </summary>
    /// <returns>A <see cref="ParamInfo"/> instance for creating a shared parameter.</returns>
    public static ParamInfo ConstructCreateSharedParamParamInfo()
        => new(CreateSharedParamGuid, GetText(
            "globalCaptionCreateNewSharedParameterItem",
            "<Create New Shared Parameter>"));

    /// <summary>
    /// Creates a new <see cref="ParamInfo"/> instance for the calculated sort mark parameter
    /// using the unique identifier <see cref="CalculatedSortMarkParamGuid"/>.
    /// </summary>
    /// <returns>A <see cref="ParamInfo"/> instance representing the sort mark number parameter.</returns>
    public static ParamInfo ConstructSortMarkNumberParameterData()
        => new() {
            Uid = CalculatedSortMarkParamGuid,
            Name = GetText(
                "globalCaptionSortMarkNumber",
                "Sort Mark Number"),
            Source = ParameterSource.Undefined,
            ParamStorageType = StorageType.Integer,
            IsReadOnly = true,
        };

    /// <summary>
    /// Checks if the given UID matches the parameter by configuration UID.
    /// </summary>
    /// <param name="uid">The parameter UID to check.</param>
    /// <returns><c>true</c> if the UID matches the by-config parameter; otherwise, <c>false</c>.</returns>
    public static bool IsByConfigParam(this string uid)
        => uid == ByConfigParamGuid;

    /// <summary>
    /// Checks if the given UID matches the create shared parameter UID.
    /// </summary>
    /// <param name="uid">The parameter UID to check.</param>
    /// <returns><c>true</c> if the UID matches the create shared parameter; otherwise, <c>false</c>.</returns>
    public static bool IsCreateSharedParamGuid(this string uid)
        => uid == CreateSharedParamGuid;

    /// <summary>
    /// Checks if the given UID matches the calculated sort mark parameter UID.
    /// </summary>
    /// <param name="uid">The parameter UID to check.</param>
    /// <returns><c>true</c> if the UID matches the sort mark number parameter; otherwise, <c>false</c>.</returns>
    public static bool IsCalculatedSortMarkParamGuid(this string uid)
        => uid == CalculatedSortMarkParamGuid;
}
