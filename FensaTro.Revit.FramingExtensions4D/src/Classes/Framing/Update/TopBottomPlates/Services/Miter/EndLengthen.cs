/*
 * Describes one end of a framing member as a cutting plane plus a lengthen type, with optional
 * serializable settings created only on first write.
 */
using Autodesk.Revit.DB;
using FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.Opening;

namespace FensaTro.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;

public class EndLengthen
{
    public readonly Plane Plane;
    public EndLengthenType LengthenType;
    public AdditionalSerializableSettingsBase Settings { get; set; }
    /// <summary>
    /// Defaults to AutoCalculatedFromProfile when no type is given; Plane is readonly, so moving
    /// the end needs a new instance.
    /// </summary>
    public EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
    {
        Plane = plane;
        LengthenType = lengthenType;
    }
    /// <summary>
    /// Builds the plane with Revit's Plane.CreateByNormalAndOrigin, then chains to the plane
    /// constructor.
    /// </summary>
    public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile) : this(Plane.CreateByNormalAndOrigin(normal, origin), lengthenType) { }
    /// <summary>
    /// Returns a new instance marked ExternallyLengthenedByOtherElements.
    /// </summary>
    public static EndLengthen CreateOrSetToPoint(EndLengthen endLengthen, XYZ origin, XYZ normal, double distance)
    {
        // Moves the plane origin along the normal by distance; origin (0,0,0), normal (0,0,1),
        // distance 2 gives (0,0,2).
        return new(normal, origin + normal * distance, EndLengthenType.ExternallyLengthenedByOtherElements);
    }
    public void SetSetting<T>(string key, T value)
    {
        // Settings stays null until the first setting is written.
        Settings ??= new AdditionalSerializableSettingsBase();
        Settings.SetSerializedSetting(key, value);
    }
}
