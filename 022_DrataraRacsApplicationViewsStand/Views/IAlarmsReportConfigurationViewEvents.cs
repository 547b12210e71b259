using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the alarms report configuration view tells its presenter.
    /// </summary>
    public interface IAlarmsReportConfigurationViewEvents : IBaseViewEvents
    {
    }
}
