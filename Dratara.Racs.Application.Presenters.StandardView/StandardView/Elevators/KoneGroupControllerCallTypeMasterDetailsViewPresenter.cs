/*
 * Composes a master-details view for the group-controller call types. The list and the details
 * presenters are both built from this presenter's services and its own ViewRunParameters, so both
 * start from the same parameter string.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The call types of the KONE group controllers, with the focused one's details.
    /// </summary>
    [ViewPresenter]
    public class KoneGroupControllerCallTypeMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IKoneGroupControllerCallTypeMasterDetailsView>,
        IKoneGroupControllerCallTypeMasterDetailsViewEvents
    {
        public KoneGroupControllerCallTypeMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneCallType;

        /// <summary>
        /// Passing ViewRunParameters unchanged hands the list the same owner parameter this view
        /// was opened with. An owner of 0 makes the list gather every group controller's call
        /// types.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new KoneGroupControllerCallTypeListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new KoneGroupControllerCallTypeDetailsViewPresenter(Services, ViewRunParameters);
    }
}
