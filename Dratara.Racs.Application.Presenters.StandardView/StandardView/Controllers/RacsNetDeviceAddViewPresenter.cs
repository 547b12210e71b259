using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the dialog that adds a RacsNet device to a virtual controller. The help index names it; its view
    /// stores a communication password and timeout that no device of the domain holds, and the tree folder that opens it
    /// is left out, so it has no members.
    /// </summary>
    [ViewPresenter]
    public class RacsNetDeviceAddViewPresenter
    {
    }
}
