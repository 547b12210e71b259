/*
 * Lets an operator give an organization access to credential authentication factors it is not yet
 * linked to, at the access level chosen in the dialog. GetAssignable, FillControls and Assign are
 * the hooks this presenter fills in for its EntityAssignViewPresenter base. Candidates come from
 * the access credential proxy's GetAllAuthenticationFactors, minus factors whose ID matches an
 * existing link's CredentialAuthenticationFactorID. Each picked id becomes one
 * OrganizationCredentialAuthenticationFactor record stored through the organizations service. The
 * matching assigned-list presenter builds this dialog through its CreateAssignViewPresenter.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The dialog that assigns authentication factors to the organization AssignViewParameters.Id, with the access level chosen.</summary>
    [ViewPresenter]
    public class OrganizationCredentialAuthenticationFactorAssignViewPresenter : EntityAssignViewPresenter<IOrganizationCredentialAuthenticationFactorAssignView, CredentialAuthenticationFactor>,
        IOrganizationCredentialAuthenticationFactorAssignViewPresenter, IOrganizationCredentialAuthenticationFactorAssignViewEvents
    {
        public OrganizationCredentialAuthenticationFactorAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Organizations;

        /// <summary>
        /// Resolved through GetProxyService on each use rather than held in a field.
        /// </summary>
        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<CredentialAuthenticationFactor> GetAssignable(int organizationId)
        {
            // The set of linked CredentialAuthenticationFactorID values gives constant-time checks
            // and counts duplicate links once. Example: links to factors 1 and 3 give {1, 3}.
            var assigned = new HashSet<int>(Organizations.GetCredentialAuthenticationFactors(organizationId).Select(a => a.CredentialAuthenticationFactorID));
            // Factors come from the credential proxy, not a dedicated factor proxy. With factors
            // 1, 2 and 3 and the set {1, 3}, only factor 2 is offered. The filter is lazy.
            return GetProxyService<IAccessCredentialProxyService>().GetAllAuthenticationFactors().Where(e => !assigned.Contains(e.ID));
        }

        protected override void FillControls(CredentialAuthenticationFactor[] available)
        {
            // Level choices from OrganizationAccessLevels are filled before the factor list.
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(available);
        }

        protected override void Assign(int organizationId, int[] ids)
        {
            // One service call per picked id. No ids means no calls, and if a call throws, calls
            // for earlier ids have already been made.
            foreach (var id in ids)
            {
                // Every link gets DialogView.AccessLevel, read again per id. GrantedBy is the
                // current operator's ID, or 0 if there is none.
                Organizations.AssignCredentialAuthenticationFactor(organizationId, new OrganizationCredentialAuthenticationFactor
                {
                    OrganizationID = organizationId, CredentialAuthenticationFactorID = id, AccessLevel = DialogView.AccessLevel, GrantedBy = CurrentOperator?.ID ?? 0
                });
            }
        }
    }
}
