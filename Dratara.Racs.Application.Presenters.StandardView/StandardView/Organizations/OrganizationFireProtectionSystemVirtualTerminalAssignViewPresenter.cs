/*
 * Lets an operator give an organization access to fire protection system virtual terminals it does
 * not yet have, at one access level chosen in the dialog. GetAssignable, FillControls and Assign
 * are the hooks this presenter fills in for its EntityAssignViewPresenter base. Candidates are all
 * terminals from the terminal proxy minus those whose ID matches an existing link's
 * FireProtectionSystemVirtualTerminalID. Each picked id becomes one
 * OrganizationFireProtectionSystemVirtualTerminal record sent to the organizations service. The
 * constructor also binds a command to the base OnOkCommand, so that command confirms the dialog
 * too.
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
    /// <summary>The dialog that assigns fire protection system terminals to the organization AssignViewParameters.Id, with the access level chosen.</summary>
    [ViewPresenter]
    public class OrganizationFireProtectionSystemVirtualTerminalAssignViewPresenter : EntityAssignViewPresenter<IOrganizationFireProtectionSystemVirtualTerminalAssignView, FireProtectionSystemVirtualTerminal>,
        IOrganizationFireProtectionSystemVirtualTerminalAssignViewPresenter, IOrganizationFireProtectionSystemVirtualTerminalAssignViewEvents
    {
        public OrganizationFireProtectionSystemVirtualTerminalAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command code 2291 runs OnOkCommand. Its state callback always returns Enabled, so
            // this presenter never disables it. The alarm system terminal dialog binds its command
            // by a named CommandCode instead of a number.
            BindCommand(2291, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Organizations;

        /// <summary>
        /// Resolved through GetProxyService on every use.
        /// </summary>
        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<FireProtectionSystemVirtualTerminal> GetAssignable(int organizationId)
        {
            // The set of linked terminal ids gives constant-time checks and counts duplicate links
            // once. Example: links to terminals 1 and 2 give {1, 2}.
            var assigned = new HashSet<int>(Organizations.GetFireProtectionSystemVirtualTerminals(organizationId).Select(a => a.FireProtectionSystemVirtualTerminalID));
            // List items are fetched with the explicit FireProtectionSystemVirtualTerminal type
            // argument. Terminals 1, 2 and 3 against {1, 2} offer only terminal 3. The filter is
            // lazy.
            return GetProxyService<IFireProtectionSystemVirtualTerminalProxyService>().GetAllListItems<FireProtectionSystemVirtualTerminal>().Where(e => !assigned.Contains(e.ID));
        }

        protected override void FillControls(FireProtectionSystemVirtualTerminal[] available)
        {
            // Level choices from OrganizationAccessLevels are filled before the terminal list.
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(available);
        }

        protected override void Assign(int organizationId, int[] ids)
        {
            // One service call per picked id. No ids means no calls, and if a call throws, the
            // earlier calls have already been made.
            foreach (var id in ids)
            {
                // All links share DialogView.AccessLevel, read again per id. GrantedBy is the
                // current operator's ID, or 0 when there is none.
                Organizations.AssignFireProtectionSystemVirtualTerminal(organizationId, new OrganizationFireProtectionSystemVirtualTerminal
                {
                    OrganizationID = organizationId, FireProtectionSystemVirtualTerminalID = id, AccessLevel = DialogView.AccessLevel, GrantedBy = CurrentOperator?.ID ?? 0
                });
            }
        }
    }
}
