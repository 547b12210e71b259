using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the object maps' monitoring, which the main window opens.
    /// </summary>
    public interface IObjectMapMonitoringViewPresenter : IViewPresenter
    {
    }
}
