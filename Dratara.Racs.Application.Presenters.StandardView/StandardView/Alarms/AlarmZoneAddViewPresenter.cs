/*
 * Adds an alarm zone through a dialog. FillView loads schedules, candidate alarm zones, keypad
 * shortcut values and the template's defaults, then presets the parent when the parameters name
 * one. ReadEntity builds the zone from the dialog, and InsertEntity saves it. An OwnerId of 0
 * means no controller: all zones are offered and the new zone gets no controller.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds an alarm zone to the controller AddViewParameters.Id names, under the parent zone
    /// AlarmZoneAddViewParameters.ParentID names (if any); the dialog opens with the zone template's settings.
    /// </summary>
    [ViewPresenter]
    public class AlarmZoneAddViewPresenter : EntityAddViewPresenter<IAlarmZoneAddView, AlarmZone>, IAlarmZoneAddViewPresenter, IAlarmZoneAddViewEvents
    {
        public AlarmZoneAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AlarmZone;

        private IAlarmZoneProxyService AlarmZones => Services.Data<IAlarmZoneProxyService>();

        protected override bool FillView()
        {
            return this.Try(() =>
            {
                DialogView.FillSchedules(Services.Data<IScheduleProxyService>().GetAllListItems());
                // For example OwnerId 0 lists every alarm zone, while OwnerId 5 lists only the
                // zones of controller 5.
                DialogView.FillAlarmZones(OwnerId == 0 ? AlarmZones.GetAll() : AlarmZones.GetByControllerId(OwnerId));
                DialogView.FillKeypadShortcutValues(AlarmZoneKeypadShortcutValues.Create());
                // Without a stored template the dialog starts from a blank zone whose
                // KeypadShortcut is 0.
                DialogView.SetDefaultValues(AlarmZones.GetTemplate() ?? new AlarmZone { KeypadShortcut = 0 });
                // Parameters of another type, or a ParentID of 0, leave the parent unset.
                var parentId = (ViewParameters as AlarmZoneAddViewParameters)?.ParentID ?? 0;
                if (parentId != 0)
                {
                    DialogView.SetParent(parentId);
                }
            });
        }

        protected override AlarmZone ReadEntity()
        {
            var view = DialogView;
            return new AlarmZone
            {
                AccessControllerID = OwnerId == 0 ? (int?)null : OwnerId,
                Name = view.AlarmZoneName,
                DisplayName = view.AlarmZoneName,
                Description = view.Description,
                QuickDisarming = view.QuickDisarming,
                ArmingScheduleID = view.ArmingScheduleID,
                ParentID = view.ParentID,
                IncomingArmingTime = view.IncomingArmingTime,
                DelayWhenNotReady = view.DelayWhenNotReady,
                DelayOnRequest = view.DelayOnRequest,
                PostponeAutoArming = view.PostponeAutoArming,
                DisableAccess = view.DisableAccess,
                LcdMessage = view.LcdMessage,
                KeypadShortcut = view.KeypadShortcut
            };
        }

        /// <summary>
        /// Insert's int result is returned as is.
        /// </summary>
        protected override int InsertEntity(AlarmZone entity) => AlarmZones.Insert(entity);

        public void OnDelayOnRequestChanged()
        {
        }
    }
}
