/*
 * Lists the access rights groups the organization can still be given and links the selected ones
 * to it. It differs from the credential and rights dialogs in three ways. It binds an OK command
 * of its own in the constructor. It reads the masterId argument rather than MasterId. Each link it
 * stores also carries the group's name, looked up per selected group. Template groups and
 * already-linked groups are left out, and every link gets the dialog's access level and the
 * current operator, or 0.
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
    /// <summary>Gives the organization MasterId access rights groups (those it has not yet), with the access level chosen.</summary>
    [ViewPresenter]
    public class OrganizationAccessRightsGroupAssignViewPresenter : EntityAssignViewPresenter<IOrganizationAccessRightsGroupAssignView, AccessRightsGroup>,
        IOrganizationAccessRightsGroupAssignViewPresenter, IOrganizationAccessRightsGroupAssignViewEvents
    {
        public OrganizationAccessRightsGroupAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command 1161 runs OnOkCommand and is always reported as enabled.
            BindCommand(1161, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        private IRacsOrganizationsService Organizations => Services.Data<IRacsOrganizationsService>();

        protected override IEnumerable<AccessRightsGroup> GetAssignable(int masterId)
        {
            // IDs of the groups already linked to the organization passed in as masterId.
            var assigned = Organizations.GetRightsGroups(masterId).Select(a => a.AccessRightsGroupID).ToList();
            // Example: groups {10, 11, 12}, with 10 linked and 12 a template, leave only 11.
            return Services.Data<IAccessRightsGroupProxyService>().GetAllListItems().Where(g => !g.IsTemplate && !assigned.Contains(g.ID));
        }

        protected override void FillControls(AccessRightsGroup[] items)
        {
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(items);
        }

        protected override void Assign(int masterId, int[] selectedRowIds)
        {
            // The groups service is fetched once and used for every name lookup in the loop.
            var groups = Services.Data<IAccessRightsGroupProxyService>();
            foreach (var id in selectedRowIds)
            {
                // A group that GetById does not find, or returns null for, is stored with a null
                // name.
                Organizations.AssignRightsGroup(masterId, new OrganizationAccessRightsGroup
                {
                    OrganizationID = masterId,
                    AccessRightsGroupID = id,
                    AccessRightsGroupUserFriendlyName = groups.GetById(id)?.Name,
                    AccessLevel = DialogView.AccessLevel,
                    GrantedBy = CurrentOperator?.ID ?? 0
                });
            }
        }
    }
}
