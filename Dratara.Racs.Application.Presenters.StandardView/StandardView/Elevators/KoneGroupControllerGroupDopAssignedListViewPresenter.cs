/*
 * Backs a group's assigned-DOP tab. GetAssigned asks the group service for the DOPs of masterId,
 * and the two command codes name the assign and remove commands the base uses. Assigning opens the
 * DOP assign presenter, which offers only the controller's unassigned DOPs. Removing passes one
 * DOP id at a time to the group service.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The destination operating panels assigned to a KONE group (its document's DOPs tab): assign and remove them.</summary>
    [ViewPresenter]
    public class KoneGroupControllerGroupDopAssignedListViewPresenter
        : EntityAssignedListViewPresenter<IKoneGroupControllerGroupDopAssignedListView, KoneGroupControllerDop>, IKoneGroupControllerGroupDopAssignedListViewEvents
    {
        public KoneGroupControllerGroupDopAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneGroupControllerGroup;

        /// <summary>
        /// These codes come from Core.CommandIds, while the floor tab uses literal numbers for its
        /// pair.
        /// </summary>
        protected override short AssignCommandCode => Core.CommandIds.KoneGroupControllerGroupDopAssign;

        protected override short RemoveAssignCommandCode => Core.CommandIds.KoneGroupControllerGroupDopRemoveAssign;

        private IKoneGroupControllerGroupProxyService Groups => Services.Data<IKoneGroupControllerGroupProxyService>();

        protected override IEnumerable<KoneGroupControllerDop> GetAssigned(int masterId) => Groups.GetAssignedDops(masterId);

        protected override void FillControls(KoneGroupControllerDop[] items) => AssignedListView.FillControls(items);

        /// <summary>
        /// Created with null run parameters. The assign presenter's methods receive masterId as an
        /// argument, not from a parsed parameter.
        /// </summary>
        protected override IAssignViewPresenter CreateAssignViewPresenter() => new KoneGroupControllerGroupDopAssignViewPresenter(Services, null);

        /// <summary>
        /// Passes the group id and a single DOP id to the group service's RemoveAssignedDop.
        /// </summary>
        protected override void Remove(int masterId, int id) => Groups.RemoveAssignedDop(masterId, id);
    }
}
