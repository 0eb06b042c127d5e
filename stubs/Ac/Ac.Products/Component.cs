// Stand-in for the maker's product description library (Ac.Products): a component and its
// key/value parameters.
using System.Collections.Generic;

namespace Ac.Products
{
    public class Component
    {
        public List<Parameter> Parameters { get; } = new();
    }

    public class Parameter
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
