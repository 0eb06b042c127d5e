using System.Linq;

namespace FensaTro.Utilities
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// Copies every public read/write property of the base class onto the derived object.
        /// </summary>
        public static void CopyBaseClassValuesToDerivedClass<TBase, TDerived>(this TBase source, TDerived target) where TDerived : TBase
        {
            foreach (var property in typeof(TBase).GetProperties().Where(p => p.CanRead && p.CanWrite))
                property.SetValue(target, property.GetValue(source));
        }
    }
}
