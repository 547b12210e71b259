/*
 * Edits one alarm zone. FillControls loads the lookups and then the zone into the dialog.
 * ReadControls copies the dialog's values onto the modified copy, and UpdateEntity hands that
 * copy, with the original, to the alarm zone service. The parent list offers the zones of the same
 * controller, or every zone when the zone has no controller, and always leaves out the zone being
 * edited.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits an alarm zone; its parent is chosen among the other zones of its controller (not itself).
    /// </summary>
    [ViewPresenter]
    public class AlarmZoneEditViewPresenter : EntityEditViewPresenter<IAlarmZoneEditView, AlarmZone>, IAlarmZoneEditViewPresenter, IAlarmZoneEditViewEvents
    {
        public AlarmZoneEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AlarmZone;

        private IAlarmZoneProxyService AlarmZones => Services.Data<IAlarmZoneProxyService>();

        protected override AlarmZone GetEntity(int id) => AlarmZones.GetById(id);

        protected override void FillControls(AlarmZone entity)
        {
            // A zone on controller 2 gets only controller 2's zones to choose from; a zone with no
            // AccessControllerID gets all zones.
            var zones = entity.AccessControllerID.HasValue ? AlarmZones.GetByControllerId(entity.AccessControllerID.Value) : AlarmZones.GetAll();
            DialogView.FillSchedules(Services.Data<IScheduleProxyService>().GetAllListItems());
            // Leaving out the zone's own ID keeps it from being picked as its own parent.
            DialogView.FillAlarmZones(zones.Where(z => z.ID != entity.ID).ToList());
            // The same 999 shortcut values, 0 to 998, that the details view shows.
            DialogView.FillKeypadShortcutValues(AlarmZoneKeypadShortcutValues.Create());
            // The zone goes in last, after the schedule, parent and shortcut lists are filled.
            DialogView.FillAlarmZone(entity);
        }

        protected override void ReadControls(AlarmZone modified)
        {
            // Only these twelve fields are taken from the dialog; the modified copy's ID and
            // AccessControllerID stay as they were.
            var view = DialogView;
            modified.Name = view.AlarmZoneName;
            modified.Description = view.Description;
            modified.QuickDisarming = view.QuickDisarming;
            modified.ArmingScheduleID = view.ArmingScheduleID;
            modified.ParentID = view.ParentID;
            modified.IncomingArmingTime = view.IncomingArmingTime;
            modified.DelayWhenNotReady = view.DelayWhenNotReady;
            modified.DelayOnRequest = view.DelayOnRequest;
            modified.PostponeAutoArming = view.PostponeAutoArming;
            modified.DisableAccess = view.DisableAccess;
            modified.LcdMessage = view.LcdMessage;
            modified.KeypadShortcut = view.KeypadShortcut;
        }

        /// <summary>
        /// clientWins is passed unchanged to the alarm zone service together with both versions.
        /// </summary>
        protected override void UpdateEntity(AlarmZone original, AlarmZone modified, bool clientWins) => AlarmZones.Update(original, modified, clientWins);

        public void OnDelayOnRequestChanged()
        {
        }
    }
}
