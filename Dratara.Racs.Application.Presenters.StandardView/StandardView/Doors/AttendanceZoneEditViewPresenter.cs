/*
 * Backs the dialog that edits an existing attendance zone. GetEntity loads the zone by id.
 * FillControls fills the schedule, SMTP and server pickers and then the zone's own fields.
 * ReadControls copies the edited name and description back onto the entity. UpdateEntity sends the
 * original copy, the modified copy and the clientWins flag to the zone proxy service.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits an attendance zone's name and description; the report's schedule, SMTP setting and communication server
    /// are offered from those stored.
    /// </summary>
    [ViewPresenter]
    public class AttendanceZoneEditViewPresenter : EntityEditViewPresenter<IAttendanceZoneEditView, AttendanceZone>, IAttendanceZoneEditViewPresenter, IAttendanceZoneEditViewEvents
    {
        public AttendanceZoneEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AttendanceZone;

        /// <summary>
        /// Resolved from the server proxy on each access rather than held in a field, so GetEntity
        /// and UpdateEntity each fetch it when they run.
        /// </summary>
        private IAttendanceZoneProxyService ZoneService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAttendanceZoneProxyService>(); }
        }

        protected override AttendanceZone GetEntity(int id)
        {
            return ZoneService.GetById(id);
        }

        protected override void FillControls(AttendanceZone entity)
        {
            var proxy = Services.GetService<IServerProxy>();
            // Uses the same filter as the add dialog, so only Event-type schedules reach the
            // picker.
            DialogView.FillEventSchedulers(proxy.GetService<IScheduleProxyService>().GetAllListItems().Where(s => s.Type == (byte)ScheduleType.Event).ToList());
            DialogView.FillSmtpSettings(proxy.GetService<IRacsSmtpSettingProxyService>().GetAll());
            DialogView.FillCommunicationServers(proxy.GetService<ICommunicationServerProxyService>().GetAll());
            // Runs last, after all three pickers have their items.
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(AttendanceZone entity)
        {
            // Only Name and Description are taken from the dialog; every other property keeps the
            // value GetEntity loaded.
            entity.Name = DialogView.ZoneName;
            entity.Description = DialogView.Description;
        }

        protected override void UpdateEntity(AttendanceZone original, AttendanceZone modified, bool clientWins)
        {
            // The service receives both copies and the clientWins flag unchanged.
            ZoneService.Update(original, modified, clientWins);
        }
    }
}
