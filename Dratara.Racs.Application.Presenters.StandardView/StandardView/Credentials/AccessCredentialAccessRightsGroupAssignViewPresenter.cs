/*
 * Offers the access rights groups not yet assigned to the access credential MasterId and assigns
 * the chosen ones in one call. This differs from the access rights dialog in three ways: groups
 * are read without a session token, templates are not filtered out, and command 1024 is bound to
 * OK here.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Assigns access rights groups (those not assigned yet) to the access credential MasterId.</summary>
    [ViewPresenter]
    public class AccessCredentialAccessRightsGroupAssignViewPresenter : EntityAssignViewPresenter<IAccessCredentialAccessRightsGroupAssignView, AccessRightsGroup>,
        IAccessCredentialAccessRightsGroupAssignViewEvents
    {
        public AccessCredentialAccessRightsGroupAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // OK is always enabled, even when no row is selected.
            BindCommand(1024, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        protected override IEnumerable<AccessRightsGroup> GetAssignable(int masterId)
        {
            // The IDs of the assigned groups are collected once; then every group whose ID appears
            // among them is dropped from the offer.
            var assigned = Credentials.GetAssignedAccessRightsGroups(MasterId).Select(a => a.AccessRightsGroupID).ToList();
            return Services.Data<IAccessRightsGroupProxyService>().GetAllListItems().Where(g => !assigned.Contains(g.ID));
        }

        protected override void FillControls(AccessRightsGroup[] items) => DialogView.FillControls(items);

        /// <summary>
        /// Loads the credential and hands it all selected group IDs in a single call, passing true
        /// as the third argument.
        /// </summary>
        protected override void Assign(int masterId, int[] selectedRowIds) =>
            Credentials.AssignAccessRightsGroups(Credentials.GetById(MasterId), selectedRowIds, true);
    }
}
