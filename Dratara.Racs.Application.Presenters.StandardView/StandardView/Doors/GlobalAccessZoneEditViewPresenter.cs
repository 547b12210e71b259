/*
 * Edits a global access zone. It loads the zone by id, fills both schedule lists from one fetch,
 * and loads the zone with the passback modes. It then copies the dialog back onto the zone and
 * sends the original and modified copies to Update with the clientWins flag.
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
    /// <summary>Edits a global access zone's name, description and passback settings.</summary>
    [ViewPresenter]
    public class GlobalAccessZoneEditViewPresenter : EntityEditViewPresenter<IGlobalAccessZoneEditView, GlobalAccessZone>,
        IGlobalAccessZoneEditViewPresenter, IGlobalAccessZoneEditViewEvents
    {
        public GlobalAccessZoneEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.GlobalAccessZone;

        /// <summary>
        /// Resolved through the server proxy on every read.
        /// </summary>
        private IGlobalAccessZoneProxyService ZoneService
        {
            get { return Services.GetService<IServerProxy>().GetService<IGlobalAccessZoneProxyService>(); }
        }

        protected override GlobalAccessZone GetEntity(int id)
        {
            return ZoneService.GetById(id);
        }

        protected override void FillControls(GlobalAccessZone entity)
        {
            // One schedule fetch serves both the reset and the activity lists.
            var schedules = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>().GetAllListItems();
            DialogView.FillResetSchedules(schedules);
            DialogView.FillActivitySchedules(schedules);
            DialogView.FillControls(entity, AccessDoorLookups.PassbackModes);
        }

        /// <summary>
        /// Each dialog value replaces the stored one, except the passback mode, which falls back to
        /// the stored value when the dialog gives null.
        /// </summary>
        protected override void ReadControls(GlobalAccessZone entity)
        {
            entity.Name = DialogView.GlobalAccessZoneName;
            entity.Description = DialogView.Description;
            // A cleared schedule field becomes 0, as does a cleared timeout two lines further
            // down.
            entity.PassbackResetScheduleID = DialogView.PassbackResetScheduleID.GetValueOrDefault();
            entity.PassbackActivityScheduleID = DialogView.PassbackActivityScheduleID.GetValueOrDefault();
            // a mode the dialog's list can't show (none held) stays as stored
            entity.PassbackMode = DialogView.PassbackMode ?? entity.PassbackMode;
            entity.PassbackTimeout = DialogView.PassbackTimeout.GetValueOrDefault();
        }

        protected override void UpdateEntity(GlobalAccessZone original, GlobalAccessZone modified, bool clientWins)
        {
            // Unlike the access-point update, no session token is passed.
            ZoneService.Update(original, modified, clientWins);
        }
    }
}
