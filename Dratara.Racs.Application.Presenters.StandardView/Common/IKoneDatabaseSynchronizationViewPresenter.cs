using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the kone database synchronization.
    /// </summary>
    public interface IKoneDatabaseSynchronizationViewPresenter : IViewPresenter
    {
    }
}
