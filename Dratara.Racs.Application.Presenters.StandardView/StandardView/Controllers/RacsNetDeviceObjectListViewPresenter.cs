using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the RacsNetDeviceObjectList screen.
    /// </summary>
    [ViewPresenter]
    public class RacsNetDeviceObjectListViewPresenter
    {
    }
}
