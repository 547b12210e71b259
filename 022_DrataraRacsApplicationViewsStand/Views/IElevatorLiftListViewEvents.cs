using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// What the elevator lift list view tells its presenter.
    /// </summary>
    public interface IElevatorLiftListViewEvents : IListViewEvents
    {
    }
}
