/*
 * Lists the access rights the organization MasterId can still be given, then links the selected
 * ones to it. GetAssignable drops template rights and rights the organization already has; the
 * rights service is asked with the current session token. Assign stores one link per selected row,
 * each with the dialog's access level at that moment and the current operator as granter, or 0
 * when there is no operator.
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
    /// <summary>Gives the organization MasterId access rights (those it has not yet), with the access level chosen.</summary>
    [ViewPresenter]
    public class OrganizationAccessRightsAssignViewPresenter : EntityAssignViewPresenter<IOrganizationAccessRightsAssignView, AccessRights>,
        IOrganizationAccessRightsAssignViewPresenter, IOrganizationAccessRightsAssignViewEvents
    {
        public OrganizationAccessRightsAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        private IRacsOrganizationsService Organizations => Services.Data<IRacsOrganizationsService>();

        protected override IEnumerable<AccessRights> GetAssignable(int masterId)
        {
            // IDs of the rights the organization MasterId already has.
            var assigned = Organizations.GetRights(MasterId).Select(a => a.AccessRightsID).ToList();
            // Example: rights {1, 2, 3}, with 2 already given and 3 a template, leave only 1.
            return Services.Data<IAccessRightsProxyService>().GetAllListItems(CurrentSessionToken)
                .Where(r => !r.IsTemplate && !assigned.Contains(r.ID));
        }

        protected override void FillControls(AccessRights[] items)
        {
            // Access levels go in before the candidate rows.
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(items);
        }

        protected override void Assign(int masterId, int[] selectedRowIds)
        {
            // An empty selection stores nothing; each ID is a separate AssignRights call.
            foreach (var id in selectedRowIds)
            {
                Organizations.AssignRights(MasterId, new OrganizationAccessRights
                {
                    OrganizationID = MasterId,
                    AccessRightsID = id,
                    AccessLevel = DialogView.AccessLevel,
                    GrantedBy = CurrentOperator?.ID ?? 0
                });
            }
        }
    }
}
