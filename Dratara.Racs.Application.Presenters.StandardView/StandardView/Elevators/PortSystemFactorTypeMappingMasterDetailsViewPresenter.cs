/*
 * Shows elevator system factor type mappings for port virtual controllers in a master-details view
 * by reusing the generic ElevatorSystemFactorTypeMapping list and details presenters. Both are
 * given the same run parameters and VirtualControllerTypes.PORT_VIRTUAL_CONTROLLER, so the list
 * and the details pane work on the same controller type.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The factor type mappings of the port lift controllers, with the focused one's details.
    /// </summary>
    [ViewPresenter]
    public class PortSystemFactorTypeMappingMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IPortSystemFactorTypeMappingMasterDetailsView>,
        IPortSystemFactorTypeMappingMasterDetailsViewPresenter, IElevatorSystemFactorTypeMappingMasterDetailsViewEvents
    {
        public PortSystemFactorTypeMappingMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The code is the generic ElevatorSystemFactorTypeMapping one, not a port-specific code.
        /// </summary>
        public override short SystemObjectCode => SystemObjectCodes.ElevatorSystemFactorTypeMapping;

        /// <summary>
        /// The controller type given here must match the one given to the details presenter below.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() =>
            new ElevatorSystemFactorTypeMappingListViewPresenter(Services, ViewRunParameters, VirtualControllerTypes.PORT_VIRTUAL_CONTROLLER);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() =>
            new ElevatorSystemFactorTypeMappingDetailsViewPresenter(Services, ViewRunParameters, VirtualControllerTypes.PORT_VIRTUAL_CONTROLLER);
    }
}
