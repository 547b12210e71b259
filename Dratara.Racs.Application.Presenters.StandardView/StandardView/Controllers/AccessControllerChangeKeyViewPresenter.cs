using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the AccessControllerChangeKey screen.
    /// </summary>
    [ViewPresenter]
    public class AccessControllerChangeKeyViewPresenter
    {
    }
}
