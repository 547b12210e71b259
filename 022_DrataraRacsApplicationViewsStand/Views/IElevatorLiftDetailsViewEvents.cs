using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// What the elevator lift details view tells its presenter.
    /// </summary>
    public interface IElevatorLiftDetailsViewEvents : IDetailsViewEvents
    {
    }
}
