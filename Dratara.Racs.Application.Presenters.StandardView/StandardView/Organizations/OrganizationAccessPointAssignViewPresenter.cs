/*
 * Offers the access points not yet linked to the organization and links each one picked to it
 * through the organizations service. GetAssignable removes the organization's existing point links
 * from the access point list items. FillControls loads the access-level choices before the point
 * rows. Assign writes one OrganizationAccessPoint per selected ID, each with the single level the
 * dialog holds.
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
    /// <summary>The dialog that assigns access points to the organization AssignViewParameters.Id, with the access level chosen.</summary>
    [ViewPresenter]
    public class OrganizationAccessPointAssignViewPresenter : EntityAssignViewPresenter<IOrganizationAccessPointAssignView, AccessPoint>,
        IOrganizationAccessPointAssignViewPresenter, IOrganizationAccessPointAssignViewEvents
    {
        public OrganizationAccessPointAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.CommonFolder;

        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<AccessPoint> GetAssignable(int organizationId)
        {
            // The IDs already linked go into a HashSet, so each candidate is tested in constant
            // time; for points 4, 5 and 6 with 5 linked, 4 and 6 remain.
            var assigned = new HashSet<int>(Organizations.GetPoints(organizationId).Select(a => a.AccessPointID));
            // Candidates come from the list-item read, where the door dialog uses GetAll.
            return GetProxyService<IAccessPointProxyService>().GetAllListItems().Where(e => !assigned.Contains(e.ID));
        }

        protected override void FillControls(AccessPoint[] available)
        {
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(available);
        }

        protected override void Assign(int organizationId, int[] ids)
        {
            // An empty ids array makes no calls.
            foreach (var id in ids)
            {
                // One AssignPoint call per ID, so nothing here undoes earlier links if a later
                // call throws; GrantedBy falls back to 0 without a current operator.
                Organizations.AssignPoint(organizationId, new OrganizationAccessPoint
                {
                    OrganizationID = organizationId, AccessPointID = id, AccessLevel = DialogView.AccessLevel, GrantedBy = CurrentOperator?.ID ?? 0
                });
            }
        }
    }
}
