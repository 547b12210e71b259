/*
 * Edits one group's limits within an access zone. The zone ID comes from the run parameters, and
 * the ID that GetEntity receives is the group's ID. The limit is read as stored, without its
 * display texts. FillControls offers the groups that have no limit yet plus the edited group,
 * along with the occupancy limit choices. The update goes through the zone service with the
 * clientWins flag, and a conflict opens the group-limit concurrency dialog.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits the limits of a group (the edited row) in the access zone (the run parameter).
    /// </summary>
    [ViewPresenter]
    public class AccessZoneGroupLimitEditViewPresenter : EntityEditViewPresenter<IAccessZoneGroupLimitEditView, AccessZoneGroupLimit>,
        IAccessZoneGroupLimitEditViewPresenter, IAccessZoneGroupLimitEditViewEvents
    {
        public AccessZoneGroupLimitEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessZone;

        private int ZoneId
        {
            // Parsed on every read. "12" gives 12, while null or "abc" gives 0.
            get { int id; return int.TryParse(ViewRunParameters, out id) ? id : 0; }
        }

        protected override AccessZoneGroupLimit GetEntity(int id)
        {
            // Looks up the group's limit in the zone. For example, group 7 in zone 12 returns null
            // if that group has no limit there.
            return AccessZoneGroupLimits.OfGroup(Services, ZoneId, id);
        }

        protected override void FillControls(AccessZoneGroupLimit entity)
        {
            // Passing the edited group keeps it in the list even though it already has a limit in
            // the zone.
            DialogView.FillGroups(AccessZoneGroupLimits.GroupsToChoose(Services, ZoneId, entity.AccessUserGroupID));
            DialogView.FillLimits(AccessDoorLookups.OccupancyLimits);
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(AccessZoneGroupLimit entity)
        {
            // The group can be changed as well as the limits.
            entity.AccessUserGroupID = DialogView.GroupID;
            entity.LowerLimit = DialogView.LowerLimit;
            entity.UpperLimit = DialogView.UpperLimit;
        }

        protected override void UpdateEntity(AccessZoneGroupLimit original, AccessZoneGroupLimit modified, bool clientWins)
        {
            AccessZoneGroupLimits.ZoneService(Services).UpdateAccessZoneGroupLimit(original, modified, clientWins);
        }

        protected override Dratara.Application.Presenters.StandardView.Core.IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new AccessZoneGroupLimitOptimisticConcurrencyViewPresenter(Services, null);
    }
}
