using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of a RacsNet device object's edit dialog. The help index names it; no view, view interface or caller
    /// stands for it, so it has no members.
    /// </summary>
    [ViewPresenter]
    public class RacsNetDeviceObjectEditViewPresenter
    {
    }
}
