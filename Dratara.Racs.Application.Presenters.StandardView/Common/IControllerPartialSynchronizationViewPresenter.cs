using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the controller partial synchronization.
    /// </summary>
    public interface IControllerPartialSynchronizationViewPresenter : IViewPresenter
    {
    }
}
