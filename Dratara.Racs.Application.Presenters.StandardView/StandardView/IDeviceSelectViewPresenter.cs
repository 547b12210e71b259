using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the device select dialog.
    /// </summary>
    public interface IDeviceSelectViewPresenter : IDialogPresenter
    {
        /// <summary>
        /// The device selected.
        /// </summary>
        int DeviceId { get; }
    }
}
