using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the elevator lift edit dialog.
    /// </summary>
    public interface IElevatorLiftEditViewPresenter : IEditViewPresenter
    {
    }
}
