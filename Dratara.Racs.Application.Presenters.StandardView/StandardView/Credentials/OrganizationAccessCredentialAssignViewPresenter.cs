/*
 * Lists the access credentials the organization MasterId can still be given, then links the
 * selected ones to it. GetAssignable drops template credentials and any credential the
 * organization already has. Assign then stores one link per selected row. Every link gets the
 * access level picked in the dialog when Assign runs, and the current operator's ID as granter, or
 * 0 when there is no operator.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Gives the organization MasterId access credentials (those it has not yet), with the access level chosen.</summary>
    [ViewPresenter]
    public class OrganizationAccessCredentialAssignViewPresenter : EntityAssignViewPresenter<IOrganizationAccessCredentialAssignView, AccessCredential>,
        IOrganizationAccessCredentialAssignViewPresenter, IOrganizationAccessCredentialAssignViewEvents
    {
        public OrganizationAccessCredentialAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        private IRacsOrganizationsService Organizations => Services.Data<IRacsOrganizationsService>();

        protected override IEnumerable<AccessCredential> GetAssignable(int masterId)
        {
            // IDs of the credentials the organization MasterId already has.
            var assigned = Organizations.GetCredentials(MasterId).Select(a => a.AccessCredentialID).ToList();
            // Example: credentials {4, 5, 7, 9}, with 4 and 7 already given and 9 a template,
            // leave only 5.
            return Services.Data<IAccessCredentialProxyService>().GetAllListItems()
                .Where(c => !c.IsTemplate && !assigned.Contains(c.ID));
        }

        protected override void FillControls(AccessCredential[] items)
        {
            // The access-level choices go into the dialog before the candidate rows.
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(items);
        }

        protected override void Assign(int masterId, int[] selectedRowIds)
        {
            // An empty selection stores nothing. Each ID gets its own AssignCredential call, and
            // this loop does not undo links made before a call that fails.
            foreach (var id in selectedRowIds)
            {
                Organizations.AssignCredential(MasterId, new OrganizationAccessCredential
                {
                    OrganizationID = MasterId,
                    AccessCredentialID = id,
                    AccessLevel = DialogView.AccessLevel,
                    GrantedBy = CurrentOperator?.ID ?? 0
                });
            }
        }
    }
}
