using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Sets the limits of a group that has none yet in the access zone (the parameters' Id).
    /// </summary>
    [ViewPresenter]
    public class AccessZoneGroupLimitAddViewPresenter : EntityAddViewPresenter<IAccessZoneGroupLimitAddView, AccessZoneGroupLimit>,
        IAccessZoneGroupLimitAddViewPresenter, IAccessZoneGroupLimitAddViewEvents
    {
        public AccessZoneGroupLimitAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessZone;

        protected override bool FillView()
        {
            DialogView.FillGroups(AccessZoneGroupLimits.GroupsToChoose(Services, OwnerId));
            DialogView.FillLimits(AccessDoorLookups.OccupancyLimits);
            return true;
        }

        protected override AccessZoneGroupLimit ReadEntity()
        {
            return new AccessZoneGroupLimit { AccessUserGroupID = DialogView.GroupID, LowerLimit = DialogView.LowerLimit, UpperLimit = DialogView.UpperLimit };
        }

        /// <summary>The list's rows are known by their group, so the group's ID is the added row's.</summary>
        protected override int InsertEntity(AccessZoneGroupLimit entity)
        {
            var zoneService = AccessZoneGroupLimits.ZoneService(Services);
            zoneService.AssignAccessZoneGroupLimit(zoneService.GetById(OwnerId), entity);
            return entity.AccessUserGroupID;
        }
    }
}
