using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the RacsNetDeviceObjectEdit screen.
    /// </summary>
    [ViewPresenter]
    public class RacsNetDeviceObjectEditViewPresenter
    {
    }
}
