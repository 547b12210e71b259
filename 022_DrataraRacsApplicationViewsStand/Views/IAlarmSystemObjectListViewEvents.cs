using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// What a list of an alarm system's objects tells its presenter.
    /// </summary>
    public interface IAlarmSystemObjectListViewEvents : IListViewEvents
    {
    }
}
