using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the dialog that initializes a RacsNet device. The help index names it; no view implements its view
    /// interface and the tree node that opens it is left out, so it has no members.
    /// </summary>
    [ViewPresenter]
    public class RacsNetDeviceInitializationViewPresenter
    {
    }
}
