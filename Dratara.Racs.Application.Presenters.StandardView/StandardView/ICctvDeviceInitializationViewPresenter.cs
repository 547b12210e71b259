using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the cctv device initialization.
    /// </summary>
    public interface ICctvDeviceInitializationViewPresenter : IViewPresenter
    {
    }
}
