/*
 * Runs the dialog that links visit zones to an organization. It offers all visit zones minus those
 * the organization already holds, and fills the access levels before the rows. On confirm it makes
 * one link per chosen id, with the dialog's level and the current operator as grantor. The
 * assigned list presenter reads links through the same GetAssignedVisitZones call.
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
    /// <summary>The dialog that assigns visit zones to the organization AssignViewParameters.Id, with the access level chosen.</summary>
    [ViewPresenter]
    public class OrganizationVisitZoneAssignViewPresenter : EntityAssignViewPresenter<IOrganizationVisitZoneAssignView, VisitZone>,
        IOrganizationVisitZoneAssignViewPresenter, IOrganizationVisitZoneAssignViewEvents
    {
        public OrganizationVisitZoneAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Organizations;

        private IRacsOrganizationsService Organizations
        {
            // The proxy is looked up on each use.
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<VisitZone> GetAssignable(int organizationId)
        {
            // Collects the VisitZoneID values of the existing links. For example, if zones 1 and 4
            // are linked out of zones 1 to 5, the dialog offers 2, 3 and 5.
            var assigned = new HashSet<int>(Organizations.GetAssignedVisitZones(organizationId).Select(a => a.VisitZoneID));
            // The filter is lazy and runs when the result is enumerated, checking each zone
            // against the captured set.
            return GetProxyService<IVisitZoneProxyService>().GetAllListItems().Where(e => !assigned.Contains(e.ID));
        }

        protected override void FillControls(VisitZone[] available)
        {
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(available);
        }

        protected override void Assign(int organizationId, int[] ids)
        {
            // One service call per id; the calls are not grouped together.
            foreach (var id in ids)
            {
                // Each new link gets the same dialog level. GrantedBy is 0 when there is no
                // current operator.
                Organizations.AssignVisitZone(organizationId, new OrganizationVisitZone
                {
                    OrganizationID = organizationId, VisitZoneID = id, AccessLevel = DialogView.AccessLevel, GrantedBy = CurrentOperator?.ID ?? 0
                });
            }
        }
    }
}
