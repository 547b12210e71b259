using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of a RacsNet device's details. The help index names it; its view shows a communication password and
    /// timeout that no device of the domain holds, and the master-details view that would hold it stands nowhere, so it has
    /// no members.
    /// </summary>
    [ViewPresenter]
    public class RacsNetDeviceDetailsViewPresenter
    {
    }
}
