using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the racs device add dialog.
    /// </summary>
    public interface IRacsDeviceAddViewPresenter : IAddViewPresenter
    {
    }
}
