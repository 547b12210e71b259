/*
 * Lists the group limits of the master access zone, opens the add and edit dialogs, and deletes
 * rows through the zone service. Rows are known by their group's ID. GetEntity searches a fresh
 * read of the zone's limits by AccessUserGroupID, while DeleteEntity removes by the limit's own ID
 * after fetching the zone. The edit dialog receives the zone ID as its run parameter.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The group limits of the access zone (the view's Id): add, edit and delete them.
    /// </summary>
    [ViewPresenter]
    public class AccessZoneGroupLimitListViewPresenter : EntityListViewPresenter<IAccessZoneGroupLimitListView, AccessZoneGroupLimit>, IAccessZoneGroupLimitListViewEvents
    {
        public AccessZoneGroupLimitListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessZone;

        protected override IEnumerable<AccessZoneGroupLimit> GetEntities()
        {
            return AccessZoneGroupLimits.Of(Services, MasterId);
        }

        protected override AccessZoneGroupLimit GetEntity(int id)
        {
            // Returns null when the group no longer has a limit in the zone, for example after
            // another operator removed it.
            return AccessZoneGroupLimits.Of(Services, MasterId).FirstOrDefault(l => l.AccessUserGroupID == id);
        }

        protected override void FillControls(AccessZoneGroupLimit[] entities)
        {
            ListView.FillControls(entities);
        }

        protected override void DeleteEntity(AccessZoneGroupLimit entity)
        {
            var zoneService = AccessZoneGroupLimits.ZoneService(Services);
            // Removal uses the limit's own ID, not the group ID that identifies the row.
            zoneService.RemoveAssignedAccessZoneGroupLimit(zoneService.GetById(MasterId), entity.ID);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // Created without run parameters; the add presenter takes its zone from OwnerId.
            return PresenterManager.CreatePresenterInstance<IAccessZoneGroupLimitAddViewPresenter>();
        }

        /// <summary>The edit dialog takes the zone as its run parameter and the group as the edited row.</summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // For example, a MasterId of 12 is passed as "12", which the edit presenter parses
            // back into its zone ID.
            return PresenterManager.CreatePresenterInstance<IAccessZoneGroupLimitEditViewPresenter>(MasterId.ToString());
        }
    }
}
