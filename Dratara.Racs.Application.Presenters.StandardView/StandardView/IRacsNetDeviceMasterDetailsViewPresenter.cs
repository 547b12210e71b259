using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the racs net device master-details view.
    /// </summary>
    public interface IRacsNetDeviceMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
