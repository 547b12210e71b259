using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the object map's concurrency dialog.
    /// </summary>
    public interface IObjectMapOptimisticConcurrencyViewPresenter : IOptimisticConcurrencyViewPresenter
    {
    }
}
