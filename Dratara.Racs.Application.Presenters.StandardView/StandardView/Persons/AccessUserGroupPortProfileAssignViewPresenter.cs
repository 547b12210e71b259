/*
 * Lists the port profiles not yet assigned to a user group and assigns the chosen ones to it.
 * GetAssignable reads the IDs of the group's assigned port profiles, then keeps from all port
 * profiles only those whose ID is not among them. FillControls hands the array to the dialog view.
 * Assign sends the group's ID with the selected row IDs to the group proxy service. The
 * constructor binds command 2200 to OnOkCommand, always enabled.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Assigns port profiles (those not assigned yet) to the user group MasterId.</summary>
    [ViewPresenter]
    public class AccessUserGroupPortProfileAssignViewPresenter : EntityAssignViewPresenter<IAccessUserGroupPortProfileAssignView, PortProfile>,
        IAccessUserGroupPortProfileAssignViewEvents
    {
        public AccessUserGroupPortProfileAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // 2200 is also the assign command code of the group's assigned port profile list.
            BindCommand(2200, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserGroup;

        private IAccessUserGroupProxyService Groups => Services.Data<IAccessUserGroupProxyService>();

        protected override IEnumerable<PortProfile> GetAssignable(int masterId)
        {
            // ToList materializes the assigned IDs once, so the group service is asked a single
            // time before the Where filter runs over all port profiles.
            var assigned = Groups.GetAssignedPortProfiles(masterId).Select(p => p.ID).ToList();
            return Services.Data<IPortProfileProxyService>().GetAllListItems().Where(p => !assigned.Contains(p.ID));
        }

        protected override void FillControls(PortProfile[] items) => DialogView.FillControls(items);

        protected override void Assign(int masterId, int[] selectedRowIds) => Groups.AssignPortProfiles(masterId, selectedRowIds);
    }
}
