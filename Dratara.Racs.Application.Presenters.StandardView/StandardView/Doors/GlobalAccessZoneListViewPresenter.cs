using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The global access zones of the communication server the view was opened for (or the one zone opened in its
    /// details); one is added to that server, edited or deleted.
    /// </summary>
    [ViewPresenter]
    public class GlobalAccessZoneListViewPresenter : EntityListViewPresenter<IGlobalAccessZoneListView, GlobalAccessZone>, IGlobalAccessZoneListViewEvents
    {
        public GlobalAccessZoneListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.GlobalAccessZone;

        private IGlobalAccessZoneProxyService Zones => GetProxyService<IGlobalAccessZoneProxyService>();

        protected override IEnumerable<GlobalAccessZone> GetEntities()
        {
            var parameters = MasterDetailsViewParameters;
            // 047's server folder node opens its "SK_<server>" document with Exploring, the value of Details, and the server's ID
            var serversZones = ViewRunParameters != null && ViewRunParameters.StartsWith("SK_");
            if (parameters != null && parameters.ParametersType == MasterDetailsViewParametersType.Details && !serversZones)
            {
                var zone = Zones.GetById(parameters.Id);
                return zone == null ? new GlobalAccessZone[0] : new[] { zone };
            }
            return (parameters?.Id ?? 0) == 0 ? Zones.GetAll() : Zones.GetByCommunicationServerId(parameters.Id);
        }

        protected override GlobalAccessZone GetEntity(int id)
        {
            return Zones.GetById(id);
        }

        protected override void FillControls(GlobalAccessZone[] zones)
        {
            ListView.FillControls(zones);
            var schedules = GetProxyService<IScheduleProxyService>().GetAllListItems();
            ListView.FillSchedules(schedules, schedules);
            ListView.FillPassBackModes(AccessDoorLookups.PassbackModes);
            ListView.FillCommunicationServers(GetProxyService<ICommunicationServerProxyService>().GetAll());
            ListView.HideCommunicationServerColumn();
        }

        protected override void DeleteEntity(GlobalAccessZone entity)
        {
            Zones.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IGlobalAccessZoneAddViewPresenter>();

        /// <summary>A zone is added to the server listed (the one zone's own when one zone is opened).</summary>
        protected override object CreateAddViewParameters() => new AddViewParameters { Id = MasterDetailsViewParameters?.ParametersType == MasterDetailsViewParametersType.Details
            && ViewRunParameters?.StartsWith("SK_") != true ? Zones.GetById(OwnerId)?.CommunicationServerID ?? 0 : OwnerId };

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IGlobalAccessZoneEditViewPresenter>(id.ToString());

        protected override int ParentIdOf(GlobalAccessZone zone) => zone.CommunicationServerID;

        protected override bool AddedUnderParent => true;
    }
}
