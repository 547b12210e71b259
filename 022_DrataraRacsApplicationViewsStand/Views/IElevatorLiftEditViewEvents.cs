using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// What the elevator lift edit view tells its presenter.
    /// </summary>
    public interface IElevatorLiftEditViewEvents : IEditViewEvents
    {
    }
}
