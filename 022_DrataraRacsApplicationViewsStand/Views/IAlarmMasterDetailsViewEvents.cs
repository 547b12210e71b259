using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the alarm master details view tells its presenter.
    /// </summary>
    public interface IAlarmMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
    }
}
