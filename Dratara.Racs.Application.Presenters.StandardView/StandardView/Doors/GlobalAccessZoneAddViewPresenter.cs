/*
 * Adds a global access zone. FillDefaults fills the passback modes and one schedule list shared by
 * the reset and activity pickers. ReadEntity builds the zone under OwnerId's communication server,
 * and InsertEntity saves it through the zone proxy.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a global access zone to the communication server AddViewParameters.Id: its name, description and passback
    /// settings.
    /// </summary>
    [ViewPresenter]
    public class GlobalAccessZoneAddViewPresenter : EntityAddViewPresenter<IGlobalAccessZoneAddView, GlobalAccessZone>,
        IGlobalAccessZoneAddViewPresenter, IGlobalAccessZoneAddViewEvents
    {
        public GlobalAccessZoneAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.GlobalAccessZone;

        protected override void FillDefaults()
        {
            // A single fetch feeds both the reset and the activity schedule pickers.
            var schedules = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>().GetAllListItems();
            DialogView.FillControls(AccessDoorLookups.PassbackModes);
            DialogView.FillResetSchedules(schedules);
            DialogView.FillActivitySchedules(schedules);
        }

        protected override GlobalAccessZone ReadEntity()
        {
            // CommunicationServerID takes OwnerId as it stands, including 0, whereas the access
            // point maps 0 to null. Empty schedule or timeout fields are stored as 0 through
            // GetValueOrDefault.
            return new GlobalAccessZone
            {
                CommunicationServerID = OwnerId,
                Name = DialogView.GlobalAccessZoneName,
                Description = DialogView.Description,
                PassbackResetScheduleID = DialogView.PassbackResetScheduleID.GetValueOrDefault(),
                PassbackActivityScheduleID = DialogView.PassbackActivityScheduleID.GetValueOrDefault(),
                PassbackMode = DialogView.PassbackMode,
                PassbackTimeout = DialogView.PassbackTimeout.GetValueOrDefault()
            };
        }

        /// <summary>
        /// Returns whatever int the zone proxy's Insert gives back.
        /// </summary>
        protected override int InsertEntity(GlobalAccessZone entity)
        {
            return Services.GetService<IServerProxy>().GetService<IGlobalAccessZoneProxyService>().Insert(entity);
        }
    }
}
