using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the elevator system factor type mapping master details view tells its presenter.
    /// </summary>
    public interface IElevatorSystemFactorTypeMappingMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
    }
}
