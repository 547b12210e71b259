/*
 * Supplies the generic organization-assigned list with what it needs for alarm system terminals:
 * the terminal system object code, the links one organization holds to terminals, and how to read
 * the terminal id off a link.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The organizations the alarm system terminal MasterDetailsViewParameters.Id is assigned to (its document's organizations tab).
    /// </summary>
    [ViewPresenter]
    public class AlarmSystemVirtualTerminalOrganizationAssignedListViewPresenter : ObjectOrganizationAssignedListViewPresenter<OrganizationAlarmSystemVirtualTerminal>
    {
        public AlarmSystemVirtualTerminalOrganizationAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.AlarmSystemVirtualTerminal;

        /// <summary>
        /// The argument is an organization id, not a terminal id; the result holds that
        /// organization's links to any alarm system terminal.
        /// </summary>
        protected override IEnumerable<OrganizationAlarmSystemVirtualTerminal> LinksOf(int organizationId) => Organizations.GetAssignedAlarmSystemVirtualTerminals(organizationId);

        protected override int ObjectIdOf(OrganizationAlarmSystemVirtualTerminal link) => link.AlarmSystemVirtualTerminalID;
    }
}
