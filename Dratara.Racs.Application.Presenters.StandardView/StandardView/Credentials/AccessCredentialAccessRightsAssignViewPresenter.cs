/*
 * Offers the access rights not yet assigned to the access credential MasterId and assigns the
 * chosen ones in one call. The list holds every non-template access rights item read with the
 * operator's session token, minus the IDs already assigned to the credential.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Assigns access rights (those not assigned yet) to the access credential MasterId.</summary>
    [ViewPresenter]
    public class AccessCredentialAccessRightsAssignViewPresenter : EntityAssignViewPresenter<IAccessCredentialAccessRightsAssignView, AccessRights>,
        IAccessCredentialAccessRightsAssignViewEvents
    {
        public AccessCredentialAccessRightsAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        protected override IEnumerable<AccessRights> GetAssignable(int masterId)
        {
            // Materialised once so that each Contains below scans a list instead of re-running the
            // projection for every candidate.
            var assigned = Credentials.GetAssignedAccessRights(MasterId).Select(a => a.AccessRightsID).ToList();
            return Services.Data<IAccessRightsProxyService>().GetAllListItems(CurrentSessionToken)
                .Where(r => !r.IsTemplate && !assigned.Contains(r.ID));
        }

        protected override void FillControls(AccessRights[] items)
        {
            // Columns are set up again before each fill of the list.
            DialogView.InitColumns();
            DialogView.FillControls(items);
        }

        /// <summary>
        /// Loads the credential and hands it all selected access rights IDs in a single call,
        /// together with the session token.
        /// </summary>
        protected override void Assign(int masterId, int[] selectedRowIds) =>
            Credentials.AssignAccessRights(Credentials.GetById(MasterId), selectedRowIds, true, CurrentSessionToken);
    }
}
