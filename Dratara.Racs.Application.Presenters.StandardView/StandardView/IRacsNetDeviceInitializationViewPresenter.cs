using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the racs net device initialization.
    /// </summary>
    public interface IRacsNetDeviceInitializationViewPresenter : IViewPresenter
    {
    }
}
