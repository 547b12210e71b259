/*
 * Builds the KONE factor type mapping screen from the generic elevator mapping list and details
 * presenters. Both are given the same run parameters and the KONE controller type, and the class
 * has no list or details logic of its own.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The factor type mappings of the KONE lift controllers, with the focused one's details.
    /// </summary>
    [ViewPresenter]
    public class KoneSystemFactorTypeMappingMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IKoneSystemFactorTypeMappingMasterDetailsView>,
        IKoneSystemFactorTypeMappingMasterDetailsViewPresenter, IElevatorSystemFactorTypeMappingMasterDetailsViewEvents
    {
        public KoneSystemFactorTypeMappingMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Uses the shared ElevatorSystemFactorTypeMapping code from SystemObjectCodes rather than
        /// an entry in RacsSystemObjectCodes.
        /// </summary>
        public override short SystemObjectCode => SystemObjectCodes.ElevatorSystemFactorTypeMapping;

        protected override IListViewPresenter CreateListViewPresenter() =>
            new ElevatorSystemFactorTypeMappingListViewPresenter(Services, ViewRunParameters, VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER);

        /// <summary>
        /// Gets the same controller type as the list, so the details side is also built for KONE
        /// controllers.
        /// </summary>
        protected override IDetailsViewPresenter CreateDetailsViewPresenter() =>
            new ElevatorSystemFactorTypeMappingDetailsViewPresenter(Services, ViewRunParameters, VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER);
    }
}
