using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the CommunicationServerSelect screen.
    /// </summary>
    [ViewPresenter]
    public class CommunicationServerSelectViewPresenter
    {
    }
}
