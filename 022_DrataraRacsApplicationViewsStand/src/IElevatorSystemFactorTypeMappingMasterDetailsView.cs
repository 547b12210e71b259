/*
 * Master-details view for elevator system factor type mappings, adding a mapping-specific events
 * handler and localizable group and tab texts.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IElevatorSystemFactorTypeMappingMasterDetailsView : IMasterDetailsView, IElevatorSystemFactorTypeMappingMasterDetailsViewLocalizableElements
    {
        new IElevatorSystemFactorTypeMappingMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
