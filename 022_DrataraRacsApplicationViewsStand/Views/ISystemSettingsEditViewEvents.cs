using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// What the system settings editor tells its presenter.
    /// </summary>
    public interface ISystemSettingsEditViewEvents : IEditViewEvents
    {
    }
}
