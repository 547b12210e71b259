using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the device object input read state.
    /// </summary>
    public interface IDeviceObjectInputReadStateViewPresenter : IViewPresenter
    {
        /// <summary>
        /// The device whose input state was read.
        /// </summary>
        int DeviceId { get; }
    }
}
