using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the port database synchronization.
    /// </summary>
    public interface IPortDatabaseSynchronizationViewPresenter : IViewPresenter
    {
    }
}
