/*
 * Lets credentials be assigned to an access user group. The assignable list is built from all
 * credential list items, the view shows it, and the chosen IDs go to the group proxy service in a
 * single call.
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
    /// <summary>Gives the access user group MasterId the credentials that no access user holds yet.</summary>
    [ViewPresenter]
    public class AccessUserGroupAccessCredentialAssignViewPresenter : EntityAssignViewPresenter<IAccessUserGroupAccessCredentialAssignView, AccessCredential>,
        IAccessUserGroupAccessCredentialAssignViewPresenter, IAccessUserGroupAccessCredentialAssignViewEvents
    {
        public AccessUserGroupAccessCredentialAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The Assign command is wired to the base OK handler and its state is always Enabled.
            BindCommand(CommandCodes.Assign, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserGroupCredential;

        protected override IEnumerable<AccessCredential> GetAssignable(int masterId)
        {
            // Templates and credentials that already have an AccessUserGlobalID are left out;
            // masterId plays no part in this filter.
            return GetProxyService<IAccessCredentialProxyService>().GetAllListItems().Where(c => !c.IsTemplate && c.AccessUserGlobalID == null);
        }

        protected override void FillControls(AccessCredential[] items) => DialogView.FillControls(items);

        /// <summary>
        /// Sends all chosen IDs in one call, unlike the asset and person assign presenters, which
        /// update one item at a time.
        /// </summary>
        protected override void Assign(int masterId, int[] ids) => GetProxyService<IAccessUserGroupProxyService>().AssignToCredentials(masterId, ids);
    }
}
