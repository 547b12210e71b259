// Stand-in for the old Microsoft.Practices.Unity API: hands on to the served Unity 5 container.
using System.Linq;

namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// Builds the object with the constructor whose parameters match the given values; a
    /// <see cref="ResolvedParameter"/> is resolved from the container.
    /// </summary>
    public class InjectionConstructor : InjectionMember
    {
        private readonly object[] _parameterValues;

        public InjectionConstructor(params object[] parameterValues)
        {
            _parameterValues = parameterValues;
        }

        internal override global::Unity.Injection.InjectionMember ToUnityMember()
        {
            return new global::Unity.Injection.InjectionConstructor(_parameterValues
                .Select(value => value is ResolvedParameter ? ((ResolvedParameter)value).ToUnityParameter() : value)
                .ToArray());
        }
    }
}
