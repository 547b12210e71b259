/*
 * Offers the access doors that have no controller and assigns the chosen ones to a controller.
 * GetAssignable lists the doors, FillControls shows them, and the base calls Assign with the
 * controller ID and the chosen door IDs. Command 1026, the code the assigned door list uses to
 * open this dialog, is bound to OK.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The dialog that gives the access controller AssignViewParameters.Id access doors that are on no controller.</summary>
    [ViewPresenter]
    public class AccessControllerAccessDoorAssignViewPresenter : EntityAssignViewPresenter<IAccessControllerAccessDoorAssignView, AccessDoor>, IAccessControllerAccessDoorAssignViewPresenter, IAccessControllerAccessDoorAssignViewEvents
    {
        public AccessControllerAccessDoorAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command 1026 runs the OK command, and its state is always enabled.
            BindCommand(1026, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        protected override IEnumerable<AccessDoor> GetAssignable(int accessControllerId)
        {
            // Only doors with no controller ID are offered. accessControllerId takes no part in
            // the filter, so a door already on this controller is not offered either.
            return GetProxyService<IAccessDoorProxyService>().GetAll().Where(e => !e.AccessControllerID.HasValue);
        }

        protected override void FillControls(AccessDoor[] available)
        {
            DialogView.FillControls(available);
        }

        /// <summary>
        /// Makes one service update per door. If a later door fails, the doors already updated keep
        /// their new controller.
        /// </summary>
        protected override void Assign(int accessControllerId, int[] ids)
        {
            var service = GetProxyService<IAccessDoorProxyService>();
            foreach (var id in ids)
            {
                // Each door is read again by ID, so its current stored state is the original of
                // the update.
                var original = service.GetById(id);
                // The clone carries the change, while the door just read stays as the original the
                // update compares against, with clientWins false.
                var moved = original.Clone();
                moved.AccessControllerID = accessControllerId;
                service.Update(original, moved, false);
            }
        }
    }
}
