// Stand-in for the old Microsoft.Practices.Unity API: hands on to the served Unity 5 container.
namespace Microsoft.Practices.Unity
{
    public class ResolvedParameter<T> : ResolvedParameter
    {
        public ResolvedParameter()
            : base(typeof(T), null)
        {
        }

        public ResolvedParameter(string name)
            : base(typeof(T), name)
        {
        }
    }
}
