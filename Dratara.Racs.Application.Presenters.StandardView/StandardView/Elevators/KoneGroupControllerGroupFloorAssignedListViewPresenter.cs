/*
 * Backs a group's assigned-floor tab. GetAssigned loads the group's floors for masterId. The
 * assign command opens the floor assign presenter, which offers only floors of the group's
 * controller that are not assigned yet. Remove passes one floor id at a time to the group service.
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
    /// <summary>The floors assigned to a KONE group (its document's floors tab): assign and remove them.</summary>
    [ViewPresenter]
    public class KoneGroupControllerGroupFloorAssignedListViewPresenter
        : EntityAssignedListViewPresenter<IKoneGroupControllerGroupFloorAssignedListView, Floor>, IKoneGroupControllerGroupFloorAssignedListViewEvents
    {
        public KoneGroupControllerGroupFloorAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneGroupControllerGroup;

        /// <summary>
        /// The same 2309 the floor assign presenter binds in its constructor, so a change here
        /// needs the same change there.
        /// </summary>
        protected override short AssignCommandCode => 2309;

        /// <summary>
        /// Unlike the DOP tab, these codes are literal numbers rather than Core.CommandIds entries.
        /// </summary>
        protected override short RemoveAssignCommandCode => 2310;

        private IKoneGroupControllerGroupProxyService Groups => Services.Data<IKoneGroupControllerGroupProxyService>();

        protected override IEnumerable<Floor> GetAssigned(int masterId) => Groups.GetAssignedFloors(masterId);

        protected override void FillControls(Floor[] items) => AssignedListView.FillControls(items);

        /// <summary>
        /// Created with null run parameters; its methods receive masterId as an argument.
        /// </summary>
        protected override IAssignViewPresenter CreateAssignViewPresenter() => new KoneGroupControllerGroupFloorAssignViewPresenter(Services, null);

        /// <summary>
        /// Passes the group id and a single floor id to the group service's RemoveAssignedFloor.
        /// </summary>
        protected override void Remove(int masterId, int id) => Groups.RemoveAssignedFloor(masterId, id);
    }
}
