using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the list of a RacsNet device's objects. The help index names it; its view interface stands
    /// nowhere and nothing opens it, so it has no members.
    /// </summary>
    [ViewPresenter]
    public class RacsNetDeviceObjectListViewPresenter
    {
    }
}
