/*
 * Offers the DOPs that can still be assigned to a group. The base passes the group id as masterId
 * to GetAssignable. The resulting rows go to the dialog through FillControls, and the selected row
 * ids come back through Assign, which passes them to the group service.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Assigns destination operating panels of the group's virtual controller (those not assigned yet) to the KONE group MasterId.</summary>
    [ViewPresenter]
    public class KoneGroupControllerGroupDopAssignViewPresenter : EntityAssignViewPresenter<IKoneGroupControllerGroupDopAssignView, KoneGroupControllerDop>,
        IKoneGroupControllerGroupDopAssignViewEvents
    {
        public KoneGroupControllerGroupDopAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneGroupControllerGroup;

        private IKoneGroupControllerGroupProxyService Groups => Services.Data<IKoneGroupControllerGroupProxyService>();

        protected override IEnumerable<KoneGroupControllerDop> GetAssignable(int masterId)
        {
            // Materialising the assigned ids first means the group service is asked once, not once
            // per candidate. Assigned {4, 9} against controller DOPs {4, 6, 9} leaves only 6.
            var assigned = Groups.GetAssignedDops(masterId).Select(d => d.ID).ToList();
            // Candidates are limited to DOPs of the group's own virtual controller, so DOPs of
            // other controllers are never offered.
            return Services.Data<IKoneGroupControllerDopProxyService>().GetByControllerId(Groups.GetById(masterId).VirtualControllerID)
                .Where(d => !assigned.Contains(d.ID));
        }

        protected override void FillControls(KoneGroupControllerDop[] items) => DialogView.FillControls(items);

        /// <summary>
        /// The selected ids go to the group service as given, with no filtering here.
        /// </summary>
        protected override void Assign(int masterId, int[] selectedRowIds) => Groups.AssignDops(masterId, selectedRowIds);
    }
}
