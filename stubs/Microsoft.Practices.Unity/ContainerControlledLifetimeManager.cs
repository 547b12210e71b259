// Stand-in for the old Microsoft.Practices.Unity API: hands on to the served Unity 5 container.
namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// One shared instance for the life of the container.
    /// </summary>
    public class ContainerControlledLifetimeManager : LifetimeManager
    {
        internal override global::Unity.Lifetime.LifetimeManager CreateLifetimeManager()
        {
            return new global::Unity.Lifetime.ContainerControlledLifetimeManager();
        }
    }
}
