using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the elevator lift master-details view.
    /// </summary>
    public interface IElevatorLiftMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
