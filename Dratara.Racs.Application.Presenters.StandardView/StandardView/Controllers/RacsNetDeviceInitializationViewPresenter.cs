using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the RacsNetDeviceInitialization screen.
    /// </summary>
    [ViewPresenter]
    public class RacsNetDeviceInitializationViewPresenter
    {
    }
}
