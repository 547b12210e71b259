// Stand-in for the old Microsoft.Practices.Unity API: hands on to the served Unity 5 container.
using System;

namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// A constructor parameter resolved from the container, by type and optional name.
    /// </summary>
    public class ResolvedParameter
    {
        private readonly Type _type;
        private readonly string _name;

        public ResolvedParameter(Type type, string name)
        {
            _type = type;
            _name = name;
        }

        internal object ToUnityParameter()
        {
            return new global::Unity.Injection.ResolvedParameter(_type, _name);
        }
    }
}
