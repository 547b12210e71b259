using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The monitoring of the object maps.
    /// </summary>
    [ViewPresenter]
    public class ObjectMapMonitoringViewPresenter
    {
    }
}
