using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// What the elevator lift master details view tells its presenter.
    /// </summary>
    public interface IElevatorLiftMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
    }
}
