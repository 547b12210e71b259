// Stand-in for the old Microsoft.Practices.Unity API: hands on to the served Unity 5 container.
namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// A set of registrations added to a container at once: <see cref="Initialize"/> runs when the
    /// extension is added, with <see cref="Container"/> set.
    /// </summary>
    public abstract class UnityContainerExtension
    {
        protected IUnityContainer Container { get; private set; }

        internal void InitializeExtension(IUnityContainer container)
        {
            Container = container;
            Initialize();
        }

        protected abstract void Initialize();
    }
}
