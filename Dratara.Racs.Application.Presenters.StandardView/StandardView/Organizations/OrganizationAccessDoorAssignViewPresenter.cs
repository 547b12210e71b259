/*
 * Offers the doors not yet linked to the organization and links each one picked to it through the
 * organizations service. GetAssignable removes the organization's existing door links from all
 * doors read from the door proxy service. FillControls loads the access-level choices before the
 * door rows. Assign writes one OrganizationAccessDoor per selected ID, all with the single level
 * the dialog holds.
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
    /// <summary>The dialog that assigns doors to the organization AssignViewParameters.Id, with the access level chosen.</summary>
    [ViewPresenter]
    public class OrganizationAccessDoorAssignViewPresenter : EntityAssignViewPresenter<IOrganizationAccessDoorAssignView, AccessDoor>,
        IOrganizationAccessDoorAssignViewPresenter, IOrganizationAccessDoorAssignViewEvents
    {
        public OrganizationAccessDoorAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.OrganizationObject;

        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<AccessDoor> GetAssignable(int organizationId)
        {
            // A HashSet of already-linked door IDs makes each membership test constant-time; for
            // doors 1, 2 and 3 with 2 linked, 1 and 3 remain.
            var assigned = new HashSet<int>(Organizations.GetDoors(organizationId).Select(a => a.AccessDoorID));
            return GetProxyService<IAccessDoorProxyService>().GetAll().Where(e => !assigned.Contains(e.ID));
        }

        protected override void FillControls(AccessDoor[] available)
        {
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(available);
        }

        protected override void Assign(int organizationId, int[] ids)
        {
            // An empty ids array makes no calls.
            foreach (var id in ids)
            {
                // One AssignDoor call per ID; nothing here undoes earlier calls if a later one
                // throws, and GrantedBy is 0 when there is no current operator.
                Organizations.AssignDoor(organizationId, new OrganizationAccessDoor
                {
                    OrganizationID = organizationId, AccessDoorID = id, AccessLevel = DialogView.AccessLevel, GrantedBy = CurrentOperator?.ID ?? 0
                });
            }
        }
    }
}
