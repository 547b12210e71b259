using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the kone call type optimistic concurrency view tells its presenter.
    /// </summary>
    public interface IKoneCallTypeOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
    }
}
