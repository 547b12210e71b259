using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the racs net device add dialog.
    /// </summary>
    public interface IRacsNetDeviceAddViewPresenter : IAddViewPresenter
    {
    }
}
