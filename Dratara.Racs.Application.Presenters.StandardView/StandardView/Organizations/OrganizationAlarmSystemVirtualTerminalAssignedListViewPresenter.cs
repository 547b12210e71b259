/*
 * Lists the alarm system virtual terminal links of one organization, with each link's access
 * level. These rows feed the removal and add features of its EntityAssignedListViewPresenter base.
 * Each row is an OrganizationAlarmSystemVirtualTerminal link record, which has its own ID besides
 * the terminal's AlarmSystemVirtualTerminalID. GetObjectId reports the terminal id, while
 * RemoveAssign deletes by the link's ID, so the two ids must not be swapped. New links are made in
 * the matching assign dialog built by CreateAssignViewPresenter.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The alarm system virtual terminals assigned to the organization (the view's Id), with the access level it has on them.</summary>
    [ViewPresenter]
    public class OrganizationAlarmSystemVirtualTerminalAssignedListViewPresenter
        : EntityAssignedListViewPresenter<IOrganizationAlarmSystemVirtualTerminalAssignedListView, OrganizationAlarmSystemVirtualTerminal>, IOrganizationAlarmSystemVirtualTerminalAssignedListViewEvents
    {
        public OrganizationAlarmSystemVirtualTerminalAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Organizations;

        /// <summary>
        /// Resolved through GetProxyService on every use.
        /// </summary>
        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<OrganizationAlarmSystemVirtualTerminal> GetAssigned(int organizationId)
        {
            // Returns the service's link records unchanged. No filtering or sorting is done here.
            return Organizations.GetAssignedAlarmSystemVirtualTerminals(organizationId);
        }

        protected override void FillControls(OrganizationAlarmSystemVirtualTerminal[] assigned)
        {
            // the rows first: the view makes its level column (and its look-up) when it gets its first rows
            AssignedListView.FillControls(assigned);
            // The level names come from the same OrganizationAccessLevels list the assign dialog
            // offers, so stored levels map to the same labels.
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
        }

        protected override int GetObjectId(OrganizationAlarmSystemVirtualTerminal assigned)
        {
            // Returns the terminal's id, not the link record's. Example: link 12 for terminal 4
            // gives 4.
            return assigned.AlarmSystemVirtualTerminalID;
        }

        protected override void RemoveAssign(int organizationId, OrganizationAlarmSystemVirtualTerminal assigned)
        {
            // Deletes by the link record's ID, so for the row in the example above, 12 is passed,
            // not 4.
            Organizations.RemoveAssignedAlarmSystemVirtualTerminal(organizationId, assigned.ID);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // Builds the matching assign dialog with the same services and null run parameters.
            return new OrganizationAlarmSystemVirtualTerminalAssignViewPresenter(Services, null);
        }
    }
}
