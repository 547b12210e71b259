using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the cctv device master-details view.
    /// </summary>
    public interface ICctvDeviceMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
