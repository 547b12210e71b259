using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The control commands assigned to an alarm zone, each with its function.
    /// </summary>
    [ViewPresenter]
    public class AlarmZoneControlCommandListViewPresenter
        : AlarmZonePartListViewPresenter<IAlarmZoneControlCommandListView, AlarmZoneControlCommand, IAlarmZoneControlCommandAddViewPresenter, IAlarmZoneControlCommandEditViewPresenter>,
            IAlarmZoneControlCommandListViewEvents
    {
        public AlarmZoneControlCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override short AddCommandCode => 1143;

        protected override short EditCommandCode => 1144;

        protected override short DeleteCommandCode => 1145;

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AlarmZone;

        protected override IList<AlarmZoneControlCommand> ReadParts(int alarmZoneId) => AlarmZones.GetAlarmZoneControlCommands(alarmZoneId);

        protected override AlarmZoneControlCommand GetEntity(int id) => AlarmZones.GetAlarmZoneControlCommandById(id);

        protected override void FillControls(AlarmZoneControlCommand[] rows)
        {
            // The view builds its columns, and with them the lookups filled next, as its first rows come.
            ListView.FillControls(rows);
            ListView.FillControlCommands(Zone?.AccessControllerID == null ? Controllers.GetAllControlCommands() : Controllers.GetControlCommandsByControllerId(Zone.AccessControllerID.Value));
            ListView.FillFunctions(Functions);
        }

        protected override void DeleteEntity(AlarmZoneControlCommand row) => AlarmZones.RemoveAssignedAlarmZoneControlCommand(AlarmZones.GetById(row.AlarmZoneID), row.ID);
    }
}
