/*
 * Holds a type's name, family name, UID, width and depth, copied from a CommonTypeInfoBase, a
 * SerializedType or plain values, and matches it back against either source type by identity.
 */
using static FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

/// <summary>
/// Класс оригинального типа ненайденного в текущем проекте.
/// </summary>    
public class OriginalTypeInfoNotFoundInCurrentProject
{

    public string TypeName { get; set; }
    /// <summary>
    /// Has no setter, so only a constructor can assign the family name.
    /// </summary>
    public string TypeFamilyName { get;  }
    public string TypeUID { get; set; }
    public double Width { get; set; }
    public double Depth { get; set; }

    /// <summary>
    /// Copies all five values; the SerializedType overload below does the same.
    /// </summary>
    public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
    {
        TypeName = commonTypeInfo.TypeName;
        TypeFamilyName = commonTypeInfo.TypeFamilyName;
        TypeUID = commonTypeInfo.TypeUID;
        Width = commonTypeInfo.Width;
        Depth = commonTypeInfo.Depth;
    }
    public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
    {
        TypeName = commonTypeInfo.TypeName;
        TypeFamilyName = commonTypeInfo.TypeFamilyName;
        TypeUID = commonTypeInfo.TypeUID;
        Width = commonTypeInfo.Width;
        Depth = commonTypeInfo.Depth;
    }
    public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
    {
        TypeFamilyName = typeFamilyName; 
        TypeName = typeName; 
        TypeUID = typeUid; 
        Width = width; 
        Depth = depth;
    }

    /// <summary>
    /// Null gives false; otherwise name, family name and UID must match case-sensitively, so a type
    /// differing only in Width or Depth still counts as equal.
    /// </summary>
    public bool IsEqualTo(CommonTypeInfoBase commonTypeInfo)
    {
        return commonTypeInfo != null
               && commonTypeInfo.TypeName == TypeName
               && commonTypeInfo.TypeFamilyName == TypeFamilyName
               && commonTypeInfo.TypeUID == TypeUID;
    }
    /// <summary>
    /// Same rule for a SerializedType; the is not null pattern bypasses any overloaded equality
    /// operator.
    /// </summary>
    public bool IsEqualTo(SerializedType commonTypeInfo)
    {
        return commonTypeInfo is not null
               && commonTypeInfo.TypeName == TypeName
               && commonTypeInfo.TypeFamilyName == TypeFamilyName
               && commonTypeInfo.TypeUID == TypeUID;
    }
}
