/*
 * Lets an operator give an organization access to alarm system virtual terminals it does not yet
 * have, all at one access level picked in the dialog. GetAssignable, FillControls and Assign are
 * the hooks this presenter fills in for its EntityAssignViewPresenter base. Candidates are all
 * terminals from the terminal proxy minus those already linked, matched by
 * AlarmSystemVirtualTerminalID. The constructor also binds a named command to the base
 * OnOkCommand, so that command confirms the dialog as well.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The dialog that assigns alarm system terminals to the organization AssignViewParameters.Id, with the access level chosen.</summary>
    [ViewPresenter]
    public class OrganizationAlarmSystemVirtualTerminalAssignViewPresenter : EntityAssignViewPresenter<IOrganizationAlarmSystemVirtualTerminalAssignView, AlarmSystemVirtualTerminal>,
        IOrganizationAlarmSystemVirtualTerminalAssignViewPresenter, IOrganizationAlarmSystemVirtualTerminalAssignViewEvents
    {
        public OrganizationAlarmSystemVirtualTerminalAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // When AppendOrganizationAlarmSystemVirtualTerminal fires, OnOkCommand runs. The state
            // callback always returns Enabled, so this presenter never disables the command.
            BindCommand(CommandCode.AppendOrganizationAlarmSystemVirtualTerminal, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Organizations;

        /// <summary>
        /// Resolved through GetProxyService on each use rather than kept in a field.
        /// </summary>
        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<AlarmSystemVirtualTerminal> GetAssignable(int organizationId)
        {
            // The ids of terminals already linked go into a set for constant-time checks, and
            // repeated links to one terminal count once. Example: links to terminals 2 and 9 give
            // {2, 9}.
            var assigned = new HashSet<int>(Organizations.GetAssignedAlarmSystemVirtualTerminals(organizationId).Select(a => a.AlarmSystemVirtualTerminalID));
            // The list items are requested with the explicit AlarmSystemVirtualTerminal type
            // argument. With terminals 2, 4 and 9 and the set {2, 9}, only 4 is offered. The
            // filter is lazy and runs when the result is enumerated.
            return GetProxyService<IAlarmSystemVirtualTerminalProxyService>().GetAllListItems<AlarmSystemVirtualTerminal>().Where(e => !assigned.Contains(e.ID));
        }

        protected override void FillControls(AlarmSystemVirtualTerminal[] available)
        {
            // Access level choices come from OrganizationAccessLevels and are filled before the
            // terminal list.
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(available);
        }

        protected override void Assign(int organizationId, int[] ids)
        {
            // One service call per picked id. An empty array makes none, and if a call throws, the
            // calls for earlier ids have already been made.
            foreach (var id in ids)
            {
                // Every link carries DialogView.AccessLevel, read once per id. GrantedBy falls
                // back to 0 when there is no current operator.
                Organizations.AssignAlarmSystemVirtualTerminal(organizationId, new OrganizationAlarmSystemVirtualTerminal
                {
                    OrganizationID = organizationId, AlarmSystemVirtualTerminalID = id, AccessLevel = DialogView.AccessLevel, GrantedBy = CurrentOperator?.ID ?? 0
                });
            }
        }
    }
}
