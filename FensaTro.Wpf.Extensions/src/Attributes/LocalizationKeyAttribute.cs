using System;

namespace FensaTro.Wpf.Extensions.Attributes;

/// <summary>
/// The localization code of a member's caption, with the text shown when the code has none.
/// </summary>
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
public class LocalizationKeyAttribute : Attribute
{
    public LocalizationKeyAttribute(string key, string defaultValue)
    {
        Key = key;
        DefaultValue = defaultValue;
    }

    public string Key { get; }
    public string DefaultValue { get; }
}
