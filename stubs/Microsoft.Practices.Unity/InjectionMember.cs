// Stand-in for the old Microsoft.Practices.Unity API: hands on to the served Unity 5 container.
namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// Something a registration says about how its object is built.
    /// </summary>
    public abstract class InjectionMember
    {
        /// <summary>
        /// The Unity 5 member doing the same; null for members the adapter handles itself.
        /// </summary>
        internal abstract global::Unity.Injection.InjectionMember ToUnityMember();
    }
}
