using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the cctv device edit dialog.
    /// </summary>
    public interface ICctvDeviceEditViewPresenter : IEditViewPresenter
    {
    }
}
