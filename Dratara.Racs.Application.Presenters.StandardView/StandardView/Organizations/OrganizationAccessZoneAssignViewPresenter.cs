/*
 * Lets an operator give an organization access to access zones it does not have yet, all at the
 * single access level picked in the dialog. GetAssignable, FillControls and Assign are the hooks
 * this presenter fills in for its EntityAssignViewPresenter base. Candidates are every zone from
 * the access zone proxy except those already linked, matched by AccessZoneID against each zone's
 * ID. Each picked id becomes its own OrganizationAccessZone link, stored through the organizations
 * service.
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
    /// <summary>The dialog that assigns access zones to the organization AssignViewParameters.Id, with the access level chosen.</summary>
    [ViewPresenter]
    public class OrganizationAccessZoneAssignViewPresenter : EntityAssignViewPresenter<IOrganizationAccessZoneAssignView, AccessZone>,
        IOrganizationAccessZoneAssignViewPresenter, IOrganizationAccessZoneAssignViewEvents
    {
        public OrganizationAccessZoneAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.CommonFolder;

        /// <summary>
        /// Resolved through GetProxyService on every use rather than kept in a field; both the
        /// lookup in GetAssignable and each AssignZone call go through it.
        /// </summary>
        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<AccessZone> GetAssignable(int organizationId)
        {
            // The already-linked zone ids go into a set so each candidate is checked in constant
            // time, and two links to one zone count once. Example: links to zones 3 and 7 give {3,
            // 7}.
            var assigned = new HashSet<int>(Organizations.GetZones(organizationId).Select(a => a.AccessZoneID));
            // Where is lazy, so the filter runs only when the result is enumerated. With all zones
            // 1, 3, 5 and 7 and the set {3, 7}, zones 1 and 5 are offered.
            return GetProxyService<IAccessZoneProxyService>().GetAllListItems().Where(e => !assigned.Contains(e.ID));
        }

        protected override void FillControls(AccessZone[] available)
        {
            // The level choices come from OrganizationAccessLevels and are filled before the zone
            // list.
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(available);
        }

        protected override void Assign(int organizationId, int[] ids)
        {
            // One AssignZone call per picked id. An empty array makes no call, and if a call
            // throws, the calls for earlier ids have already been made.
            foreach (var id in ids)
            {
                // Every link gets DialogView.AccessLevel, read again for each id. GrantedBy is the
                // current operator's ID, or 0 when there is no current operator.
                Organizations.AssignZone(organizationId, new OrganizationAccessZone
                {
                    OrganizationID = organizationId, AccessZoneID = id, AccessLevel = DialogView.AccessLevel, GrantedBy = CurrentOperator?.ID ?? 0
                });
            }
        }
    }
}
