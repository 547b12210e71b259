using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the kone system factor type mapping master-details view.
    /// </summary>
    public interface IKoneSystemFactorTypeMappingMasterDetailsViewPresenter : IElevatorSystemFactorTypeMappingMasterDetailsViewPresenter
    {
    }
}
