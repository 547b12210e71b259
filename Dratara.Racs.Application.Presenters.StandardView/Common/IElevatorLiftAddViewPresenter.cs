using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the elevator lift add dialog.
    /// </summary>
    public interface IElevatorLiftAddViewPresenter : IAddViewPresenter
    {
    }
}
