// Stand-in for the base of the scheduler's resources in the suite (DevExpress.XtraScheduler.Internal.Implementations;
// version 22.2), with the empty resource that comparers skip. Written from the callers.
namespace DevExpress.XtraScheduler.Internal.Implementations
{
    /// <summary>The base of the storage's resources (<see cref="ResourceInstance"/>); <see cref="Empty"/> is the resource of no row.</summary>
    public class ResourceBase : Resource
    {
        public static readonly ResourceBase Empty = new ResourceBase();

        public ResourceBase() { }

        public ResourceBase(object id, string caption) : base(id, caption) { }
    }
}
