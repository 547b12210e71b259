/*
 * Offers floors to assign to a group, in the same way as the DOP assign presenter. GetAssignable
 * takes the floors of the group's virtual controller minus those already assigned to it.
 * FillControls shows them, and Assign sends the chosen floor ids to the group service. The
 * constructor also binds command 2309 to OnOkCommand.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Assigns floors of the group's virtual controller (those not assigned yet) to the KONE group MasterId.</summary>
    [ViewPresenter]
    public class KoneGroupControllerGroupFloorAssignViewPresenter : EntityAssignViewPresenter<IKoneGroupControllerGroupFloorAssignView, Floor>,
        IKoneGroupControllerGroupFloorAssignViewEvents
    {
        public KoneGroupControllerGroupFloorAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // 2309 is the same value the floor assigned-list presenter returns as
            // AssignCommandCode. Here it is bound to the base's OnOkCommand with a state function
            // that always returns Enabled.
            BindCommand(2309, OnOkCommand, () => CommandState.Enabled); // the view names it AssignToGroupCommandCode
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneGroupControllerGroup;

        private IKoneGroupControllerGroupProxyService Groups => Services.Data<IKoneGroupControllerGroupProxyService>();

        protected override IEnumerable<Floor> GetAssignable(int masterId)
        {
            // The assigned ids are fetched once into a list. Controller floors {1, 2, 3} with
            // floor 2 assigned leave 1 and 3 on offer.
            var assigned = Groups.GetAssignedFloors(masterId).Select(f => f.ID).ToList();
            return Services.Data<IFloorProxyService>().GetAllByVirtualControllerId(Groups.GetById(masterId).VirtualControllerID)
                .Where(f => !assigned.Contains(f.ID));
        }

        protected override void FillControls(Floor[] items) => DialogView.FillControls(items);

        /// <summary>
        /// The chosen floor ids go to the group service as given.
        /// </summary>
        protected override void Assign(int masterId, int[] selectedRowIds) => Groups.AssignFloors(masterId, selectedRowIds);
    }
}
