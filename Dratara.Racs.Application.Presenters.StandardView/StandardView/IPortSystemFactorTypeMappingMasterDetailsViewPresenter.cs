using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the port system factor type mapping master-details view.
    /// </summary>
    public interface IPortSystemFactorTypeMappingMasterDetailsViewPresenter : IElevatorSystemFactorTypeMappingMasterDetailsViewPresenter
    {
    }
}
