/*
 * Lists call types for a list view in two modes picked by OwnerId. With OwnerId 0,
 * OfGroupControllers gathers the call types of every virtual controller of the group-controller
 * type, asking the call-type service once per matching controller. Otherwise only that
 * controller's call types are listed. FillControls shows the virtual controller column only in the
 * mixed, all-controllers case, and editing opens the call-type edit presenter with the row id as
 * its parameter string.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The call types of the KONE group controllers (the virtual controllers of that type), or those of one
    /// controller (MasterDetailsViewParameters.Id), with a controller column when they are all the controllers'.
    /// </summary>
    [ViewPresenter]
    public class KoneGroupControllerCallTypeListViewPresenter : EntityListViewPresenter<IKoneGroupControllerCallTypeListView, KoneCallType>,
        IKoneGroupControllerCallTypeListViewEvents
    {
        public KoneGroupControllerCallTypeListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneCallType;

        private IKoneCallTypeProxyService CallTypes => Services.Data<IKoneCallTypeProxyService>();

        /// <summary>The call types of all the KONE group controllers.</summary>
        internal static IEnumerable<KoneCallType> OfGroupControllers(IServiceProvider services) =>
            services.Data<IVirtualControllerProxyService>().GetAll()
                .Where(c => c.Type == VirtualControllerTypes.KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER)
                .SelectMany(c => services.Data<IKoneCallTypeProxyService>().GetByControllerId(c.ID));

        /// <summary>
        /// OwnerId 0 takes the all-controllers path: two group-controller virtual controllers with
        /// 3 and 2 call types give 5 rows. OwnerId 7 asks for controller 7's call types directly,
        /// with no check of that controller's type.
        /// </summary>
        protected override IEnumerable<KoneCallType> GetEntities() => OwnerId == 0 ? OfGroupControllers(Services) : CallTypes.GetByControllerId(OwnerId);

        protected override KoneCallType GetEntity(int id) => CallTypes.GetById(id);

        protected override void FillControls(KoneCallType[] rows)
        {
            // Rows from several controllers only appear when OwnerId is 0, so only then is the
            // column needed to tell them apart; with one owner every row shares it.
            if (OwnerId == 0)
            {
                ListView.ShowVirtualControllerColumn();
            }
            else
            {
                ListView.HideVirtualControllerColumn();
            }
            ListView.FillControls(rows);
        }

        /// <summary>
        /// Passes the flags true, false to the call-type service, the same pair the DOP list passes
        /// to its own Delete.
        /// </summary>
        protected override void DeleteEntity(KoneCallType entity) => CallTypes.Delete(entity, true, false);

        /// <summary>
        /// The row id becomes the edit presenter's run-parameter string, so id 42 is passed as
        /// "42".
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => new KoneGroupControllerCallTypeEditViewPresenter(Services, id.ToString());
    }
}
