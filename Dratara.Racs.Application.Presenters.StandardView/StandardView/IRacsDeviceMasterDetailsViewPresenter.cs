using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the racs device master-details view.
    /// </summary>
    public interface IRacsDeviceMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
