/*
 * Backs the dialog that creates an attendance zone. FillDefaults loads event-type schedules, SMTP
 * settings and communication servers from the server proxy into the dialog's three pickers.
 * ReadEntity builds a new AttendanceZone from the typed name and description, and InsertEntity
 * sends it to the zone proxy service. The three overrides are hooks of EntityAddViewPresenter, and
 * each resolves its proxy service afresh when it runs.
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
    /// Adds an attendance zone: its name and description; the report's schedule, SMTP setting and communication server
    /// are offered from those stored.
    /// </summary>
    [ViewPresenter]
    public class AttendanceZoneAddViewPresenter : EntityAddViewPresenter<IAttendanceZoneAddView, AttendanceZone>, IAttendanceZoneAddViewPresenter, IAttendanceZoneAddViewEvents
    {
        public AttendanceZoneAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Tells the base presenter which object type it serves; every attendance zone presenter in
        /// this set returns this same code.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AttendanceZone;

        protected override void FillDefaults()
        {
            var proxy = Services.GetService<IServerProxy>();
            // Only schedules whose Type byte equals ScheduleType.Event are offered. Schedules of
            // any other type are dropped before ToList turns the filtered items into the list the
            // view receives.
            DialogView.FillEventSchedulers(proxy.GetService<IScheduleProxyService>().GetAllListItems().Where(s => s.Type == (byte)ScheduleType.Event).ToList());
            DialogView.FillSmtpSettings(proxy.GetService<IRacsSmtpSettingProxyService>().GetAll());
            DialogView.FillCommunicationServers(proxy.GetService<ICommunicationServerProxyService>().GetAll());
        }

        protected override AttendanceZone ReadEntity()
        {
            // The single name field feeds both Name and DisplayName, so the new zone starts with
            // the two equal.
            return new AttendanceZone { Name = DialogView.ZoneName, DisplayName = DialogView.ZoneName, Description = DialogView.Description };
        }

        protected override int InsertEntity(AttendanceZone entity)
        {
            // The service's int result is returned unchanged to the base add presenter.
            return Services.GetService<IServerProxy>().GetService<IAttendanceZoneProxyService>().Insert(entity);
        }
    }
}
