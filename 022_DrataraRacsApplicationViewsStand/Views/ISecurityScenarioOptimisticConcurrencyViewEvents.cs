using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the security scenario optimistic concurrency view tells its presenter.
    /// </summary>
    public interface ISecurityScenarioOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
    }
}
