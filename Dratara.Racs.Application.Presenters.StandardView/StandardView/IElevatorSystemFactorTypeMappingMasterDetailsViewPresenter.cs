using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the elevator system factor type mapping master-details view.
    /// </summary>
    public interface IElevatorSystemFactorTypeMappingMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
