using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// A concurrency dialog as its edit dialog sees it: after its Reload result, Overwritten tells
    /// whether the edited object was stored over the stored one (OK) or the stored one is to be shown.
    /// </summary>
    public interface IOptimisticConcurrencyOverwritingPresenter : IDialogPresenter
    {
        bool Overwritten { get; }
    }
}
