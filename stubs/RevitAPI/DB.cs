// Stand-in for the host's database API (Autodesk.Revit.DB): geometry, elements and failure
// handling, only the members this suite calls and what a test needs to create them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Gives geometry, element, parameter and failure types just enough behaviour for code to
    /// create and compare them.
    /// </summary>
    public class XYZ
    {
        public XYZ() : this(0, 0, 0) { }
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
        public static XYZ Zero => new XYZ();
        public double GetLength() => Math.Sqrt(X * X + Y * Y + Z * Z);
        public XYZ Normalize() => this / GetLength();
        public double DistanceTo(XYZ other) => (this - other).GetLength();
        public bool IsAlmostEqualTo(XYZ other) => DistanceTo(other) < 1e-9;
        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator *(XYZ a, double d) => new XYZ(a.X * d, a.Y * d, a.Z * d);
        public static XYZ operator /(XYZ a, double d) => new XYZ(a.X / d, a.Y / d, a.Z / d);
        public override string ToString() => $"({X:0.000000000}, {Y:0.000000000}, {Z:0.000000000})";
    }

    public abstract class Curve
    {
        public abstract XYZ GetEndPoint(int index);
    }

    public class Line : Curve
    {
        private readonly XYZ _start, _end;
        private Line(XYZ start, XYZ end) { _start = start; _end = end; }
        /// <summary>
        /// Makes any line, even one from two equal points, unlike Revit, which throws for points
        /// closer than its short-curve tolerance.
        /// </summary>
        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);
        public XYZ Direction => (_end - _start).Normalize();
        public override XYZ GetEndPoint(int index) => index == 0 ? _start : index == 1 ? _end : throw new ArgumentOutOfRangeException(nameof(index));
    }

    public class Plane
    {
        private Plane(XYZ normal, XYZ origin) { Normal = normal.Normalize(); Origin = origin; }
        public XYZ Normal { get; }
        public XYZ Origin { get; }
        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(normal, origin);
    }

    public class ElementId : IEquatable<ElementId>
    {
        public ElementId(long value) { Value = value; }
        public long Value { get; }
        public static ElementId InvalidElementId => new ElementId(-1);
        public bool Equals(ElementId other) => other is not null && other.Value == Value;
        public override bool Equals(object obj) => Equals(obj as ElementId);
        public override int GetHashCode() => Value.GetHashCode();
        public static bool operator ==(ElementId a, ElementId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(ElementId a, ElementId b) => !(a == b);
        public override string ToString() => Value.ToString();
    }

    public enum StorageType { None, Integer, Double, String, ElementId }

    public class Document { }

    public class Element
    {
        private static long _nextId = 1;
        private readonly Dictionary<string, Parameter> _parameters = new();
        /// <summary>
        /// Ids come from one static counter and the constructor is public, unlike Revit, where the
        /// document gives ids; UniqueId below is a bare GUID.
        /// </summary>
        public Element() { Id = new ElementId(_nextId++); }
        public ElementId Id { get; }
        public string UniqueId { get; } = Guid.NewGuid().ToString();
        public string Name { get; set; }
        public Document Document { get; set; }
        public Parameter LookupParameter(string name) => _parameters.TryGetValue(name, out var p) ? p : null;
        /// <summary>Gives the element a text parameter, as the host does when a shared parameter is bound.</summary>
        public Parameter AddTextParameter(string name, string value)
        {
            var p = new Parameter(name, StorageType.String);
            p.Set(value);
            _parameters[name] = p;
            return p;
        }
    }

    public class Parameter
    {
        private object _value;
        public Parameter(string name, StorageType storageType) { Name = name; StorageType = storageType; }
        public string Name { get; }
        public StorageType StorageType { get; }
        public string AsString() => _value as string;
        /// <summary>
        /// Stores text whatever the StorageType and always returns true, unlike Revit, which needs
        /// an open transaction and a text parameter.
        /// </summary>
        public bool Set(string value) { _value = value; return true; }
    }

    public class ElementType : Element { }
    public class FamilySymbol : ElementType { }
    public class FamilyInstance : Element
    {
        public Element Host { get; set; }
        public FamilySymbol Symbol { get; set; }
    }
    public class View : Element { }
    public class Dimension : Element { }
    public class IndependentTag : Element { }
    public class Reference { }

    public enum FailureProcessingResult { Continue, ProceedWithRollBack, ProceedWithCommit, WaitForUserInput }

    public enum FailureResolutionType { Default, MoveElements, DeleteElements, SetValue, SkipElements, Others }

    public class FailureDefinitionId : IEquatable<FailureDefinitionId>
    {
        public FailureDefinitionId(Guid guid) { Guid = guid; }
        public Guid Guid { get; }
        public bool Equals(FailureDefinitionId other) => other is not null && other.Guid == Guid;
        public override bool Equals(object obj) => Equals(obj as FailureDefinitionId);
        public override int GetHashCode() => Guid.GetHashCode();
        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !(a == b);
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            /// <summary>
            /// A new random GUID each run, unlike Revit, whose built-in failure ids are fixed.
            /// </summary>
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId(Guid.NewGuid());
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _definitionId;
        public FailureMessageAccessor(FailureDefinitionId definitionId, params FailureResolutionType[] attemptedResolutions)
        {
            _definitionId = definitionId;
            AttemptedResolutions = attemptedResolutions.ToList();
        }
        internal IList<FailureResolutionType> AttemptedResolutions { get; }
        public FailureDefinitionId GetFailureDefinitionId() => _definitionId;
    }

    /// <summary>Answers from the failure messages it was created with.</summary>
    public class FailuresAccessor
    {
        private readonly List<FailureMessageAccessor> _messages;
        public FailuresAccessor(params FailureMessageAccessor[] messages) { _messages = messages.ToList(); }
        public IList<FailureMessageAccessor> GetFailureMessages() => _messages.ToList();
        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor message) => message.AttemptedResolutions.ToList();
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType { Undefined, Steel, Concrete, PrecastConcrete, Wood, Other, Aluminum }
}
