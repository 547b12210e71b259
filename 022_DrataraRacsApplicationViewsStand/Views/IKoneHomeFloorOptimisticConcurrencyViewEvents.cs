using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the kone home floor optimistic concurrency view tells its presenter.
    /// </summary>
    public interface IKoneHomeFloorOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
    }
}
