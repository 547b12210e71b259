using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the dialog that picks a communication service found on the network. The help index names it;
    /// no view implements its view interface, nothing opens it or reads its choice, and nothing in the tree finds
    /// communication services with their data source and version, so it has no members.
    /// </summary>
    [ViewPresenter]
    public class CommunicationServerSelectViewPresenter
    {
    }
}
