/*
 * Offers the visitors not yet linked to the organization and links each one picked to it through
 * the organizations service. GetAssignable reads the organization's existing visitor links, keeps
 * their AccessUserPersonID values and drops those people from the visitor list items. FillControls
 * loads the user groups and access levels before the rows. Assign writes one
 * OrganizationAccessUserPerson per selected ID, each with the dialog's single access level.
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
    /// <summary>The dialog that assigns visitors to the organization AssignViewParameters.Id, with the access level chosen.</summary>
    [ViewPresenter]
    public class OrganizationAccessUserVisitorAssignViewPresenter : EntityAssignViewPresenter<IOrganizationAccessUserVisitorAssignView, AccessUserVisitor>,
        IOrganizationAccessUserVisitorAssignViewPresenter, IOrganizationAccessUserVisitorAssignViewEvents
    {
        public OrganizationAccessUserVisitorAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Organizations;

        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<AccessUserVisitor> GetAssignable(int organizationId)
        {
            // Existing links are matched by AccessUserPersonID, which Assign below fills with the
            // selected visitor's ID, so a visitor linked here disappears from the next offer.
            var assigned = new HashSet<int>(Organizations.GetUserVisitors(organizationId).Select(a => a.AccessUserPersonID));
            // For visitors 8, 9 and 10 with 9 already linked, the dialog offers 8 and 10.
            return GetProxyService<IAccessUserPersonProxyService>().GetAllVisitorsListItems().Where(e => !assigned.Contains(e.ID));
        }

        protected override void FillControls(AccessUserVisitor[] available)
        {
            // User groups are read from the group proxy service and given to the view along with
            // the visitors.
            DialogView.FillGroups(GetProxyService<IAccessUserGroupProxyService>().GetAllListItems());
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(available);
        }

        protected override void Assign(int organizationId, int[] ids)
        {
            // An empty ids array makes no calls.
            foreach (var id in ids)
            {
                // One AssignUserPerson call per ID, so nothing here undoes earlier links if a
                // later call throws; GrantedBy is 0 when there is no current operator.
                Organizations.AssignUserPerson(organizationId, new OrganizationAccessUserPerson
                {
                    OrganizationID = organizationId, AccessUserPersonID = id, AccessLevel = DialogView.AccessLevel, GrantedBy = CurrentOperator?.ID ?? 0
                });
            }
        }
    }
}
