/*
 * Lets an operator give an organization access to alarm zones it is not yet linked to, all at one
 * access level picked in the dialog. GetAssignable, FillControls and Assign are the hooks this
 * presenter fills in for its EntityAssignViewPresenter base. Candidates are all alarm zones from
 * the alarm zone proxy minus those already linked, compared by AlarmZoneID. Each picked id becomes
 * one OrganizationAlarmZone record sent to the organizations service.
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
    /// <summary>The dialog that assigns alarm zones to the organization AssignViewParameters.Id, with the access level chosen.</summary>
    [ViewPresenter]
    public class OrganizationAlarmZoneAssignViewPresenter : EntityAssignViewPresenter<IOrganizationAlarmZoneAssignView, AlarmZone>,
        IOrganizationAlarmZoneAssignViewPresenter, IOrganizationAlarmZoneAssignViewEvents
    {
        public OrganizationAlarmZoneAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Organizations;

        /// <summary>
        /// Resolved through GetProxyService on each use rather than cached.
        /// </summary>
        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<AlarmZone> GetAssignable(int organizationId)
        {
            // Existing links become a set of AlarmZoneID values for constant-time checks, and
            // duplicates collapse. Example: links to zones 5 and 6 give {5, 6}.
            var assigned = new HashSet<int>(Organizations.GetAlarmZones(organizationId).Select(a => a.AlarmZoneID));
            // All zones 4, 5 and 6 against {5, 6} leave only zone 4 offered. Where is lazy and
            // filters when the result is enumerated.
            return GetProxyService<IAlarmZoneProxyService>().GetAllListItems().Where(e => !assigned.Contains(e.ID));
        }

        protected override void FillControls(AlarmZone[] available)
        {
            // Levels from OrganizationAccessLevels are filled before the zone list.
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(available);
        }

        protected override void Assign(int organizationId, int[] ids)
        {
            // One AssignAlarmZone call per picked id. An empty array makes no call, and a throwing
            // call leaves the links sent for earlier ids in place.
            foreach (var id in ids)
            {
                // All links share DialogView.AccessLevel, read again for each id. GrantedBy is 0
                // when no operator is current.
                Organizations.AssignAlarmZone(organizationId, new OrganizationAlarmZone
                {
                    OrganizationID = organizationId, AlarmZoneID = id, AccessLevel = DialogView.AccessLevel, GrantedBy = CurrentOperator?.ID ?? 0
                });
            }
        }
    }
}
