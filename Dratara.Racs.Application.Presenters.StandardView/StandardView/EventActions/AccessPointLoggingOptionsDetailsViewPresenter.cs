using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// How the card events of an access point are logged.
    /// </summary>
    [ViewPresenter]
    public class AccessPointLoggingOptionsDetailsViewPresenter
    {
    }
}
