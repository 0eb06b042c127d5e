namespace FensaTro.BimCore.Enums;

/// <summary>
/// Where a parameter's value comes from.
/// </summary>
public enum ParameterSource
{
    Undefined,
}
