/*
 * Lets the user attach free access points to one access controller. GetAssignable offers the
 * access points whose AccessControllerID is empty, and FillControls hands that array to the
 * dialog. Assign then writes the chosen ids onto the controller whose id the base supplies. Each
 * chosen point gets its own update, so nothing is sent as one batch.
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
    /// <summary>The dialog that gives the access controller AssignViewParameters.Id access points that are on no controller.</summary>
    [ViewPresenter]
    public class AccessControllerAccessPointAssignViewPresenter : EntityAssignViewPresenter<IAccessControllerAccessPointAssignView, AccessPoint>, IAccessControllerAccessPointAssignViewPresenter, IAccessControllerAccessPointAssignViewEvents
    {
        public AccessControllerAccessPointAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command 1031 is bound to OnOkCommand and is always enabled. The assigned list
            // presenter returns the same number as its AssignCommandCode.
            BindCommand(1031, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        protected override IEnumerable<AccessPoint> GetAssignable(int accessControllerId)
        {
            // Only points with no controller id pass the filter, so points on this controller or
            // on any other one are left out.
            return GetProxyService<IAccessPointProxyService>().GetAll(CurrentSessionToken).Where(e => !e.AccessControllerID.HasValue);
        }

        protected override void FillControls(AccessPoint[] available)
        {
            DialogView.FillControls(available);
        }

        protected override void Assign(int accessControllerId, int[] ids)
        {
            var service = GetProxyService<IAccessPointProxyService>();
            foreach (var id in ids)
            {
                // Each id is read again and cloned, so the update gets the stored state and a copy
                // that differs only in the controller id. An exception ends the loop, and the
                // points before it stay updated.
                var original = service.GetById(id);
                var moved = original.Clone();
                moved.AccessControllerID = accessControllerId;
                service.Update(original, moved, false);
            }
        }
    }
}
