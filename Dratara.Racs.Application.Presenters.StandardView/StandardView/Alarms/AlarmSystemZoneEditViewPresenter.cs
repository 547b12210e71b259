/*
 * Edits a zone that belongs to an alarm system terminal. GetEntity and UpdateEntity reach the
 * terminal proxy service through the server proxy. FillControls loads every alarm zone as a choice
 * before setting the zone's own values, and ReadControls writes back the name, the description and
 * the chosen alarm zone.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits the name and description of a zone read from an alarm system terminal, and the alarm zone it is
    /// linked to.
    /// </summary>
    [ViewPresenter]
    public class AlarmSystemZoneEditViewPresenter : EntityEditViewPresenter<IAlarmSystemZoneEditView, AlarmSystemZone>, IAlarmSystemZoneEditViewPresenter, IAlarmSystemObjectEditViewEvents
    {
        public AlarmSystemZoneEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.AlarmSystemZone;

        private IAlarmSystemVirtualTerminalProxyService Terminals
        {
            // Each access asks the server proxy for the service anew.
            get { return Services.GetService<IServerProxy>().GetService<IAlarmSystemVirtualTerminalProxyService>(); }
        }

        protected override AlarmSystemZone GetEntity(int id)
        {
            return Terminals.GetZoneById(id);
        }

        protected override void FillControls(AlarmSystemZone entity)
        {
            var alarmZones = Services.GetService<IServerProxy>().GetService<IAlarmZoneProxyService>().GetAllListItems().ToList();
            // ToList gives a List whose ForEach sets AvailableForOrganization on every returned
            // item, so each alarm zone reaches the dialog flagged true whatever the service
            // returned.
            alarmZones.ForEach(z => z.AvailableForOrganization = true);
            DialogView.FillAlarmZones(alarmZones);
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(AlarmSystemZone entity)
        {
            entity.Name = DialogView.ObjectName;
            entity.Description = DialogView.Description;
            // A missing choice is stored as 0: if the dialog's AlarmZoneID is null, the zone gets
            // AlarmZoneID 0.
            entity.AlarmZoneID = DialogView.AlarmZoneID ?? 0;
        }

        protected override void UpdateEntity(AlarmSystemZone original, AlarmSystemZone modified, bool clientWins)
        {
            Terminals.UpdateAlarmSystemZone(original, modified, clientWins);
        }
    }
}
