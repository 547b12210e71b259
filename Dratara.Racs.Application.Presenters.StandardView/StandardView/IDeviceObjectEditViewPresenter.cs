using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the device object edit dialog.
    /// </summary>
    public interface IDeviceObjectEditViewPresenter : IEditViewPresenter
    {
    }
}
