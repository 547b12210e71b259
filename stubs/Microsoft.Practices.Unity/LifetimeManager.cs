// Stand-in for the old Microsoft.Practices.Unity API: hands on to the served Unity 5 container.
namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// How long the container keeps what it builds; without one, every resolve builds anew.
    /// </summary>
    public abstract class LifetimeManager
    {
        internal abstract global::Unity.Lifetime.LifetimeManager CreateLifetimeManager();
    }
}
