/*
 * Lists the control commands assigned to one alarm zone, with add, edit and delete going through
 * the presenters the base class is typed with. Each read passes through WithParameterTexts,
 * whether it is the whole list through ReadParts or one row through GetEntity. So every row
 * reaches the view with its parameter type and value texts set. FillControls gives the view the
 * rows first, then the command and function lookups.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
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

        /// <summary>
        /// The list becomes an array because WithParameterTexts takes its rows as a params array.
        /// </summary>
        protected override IList<AlarmZoneControlCommand> ReadParts(int alarmZoneId) => WithParameterTexts(AlarmZones.GetAlarmZoneControlCommands(alarmZoneId).ToArray());

        /// <summary>
        /// The single row goes in as a one-element params array and comes back out at index 0.
        /// </summary>
        protected override AlarmZoneControlCommand GetEntity(int id) => WithParameterTexts(AlarmZones.GetAlarmZoneControlCommandById(id))[0];

        protected override void FillControls(AlarmZoneControlCommand[] rows)
        {
            // The view builds its columns, and with them the lookups filled next, as its first rows come.
            ListView.FillControls(rows);
            // A missing zone, or a zone with no controller, gets every control command. Otherwise
            // only the commands of that controller are listed, e.g. controller 4's commands for a
            // zone whose AccessControllerID is 4.
            ListView.FillControlCommands(Zone?.AccessControllerID == null ? Controllers.GetAllControlCommands() : Controllers.GetControlCommandsByControllerId(Zone.AccessControllerID.Value));
            ListView.FillFunctions(Functions);
        }

        /// <summary>
        /// The removal goes through the zone that owns the row, read by the row's AlarmZoneID, and
        /// names the row by its ID.
        /// </summary>
        protected override void DeleteEntity(AlarmZoneControlCommand row) => AlarmZones.RemoveAssignedAlarmZoneControlCommand(AlarmZones.GetById(row.AlarmZoneID), row.ID);

        /// <summary>The rows with their parameters' texts, as the assign dialogs show the parameter.</summary>
        private AlarmZoneControlCommand[] WithParameterTexts(params AlarmZoneControlCommand[] rows)
        {
            // The callback writes the type and value texts worked out from the functions list and
            // the server proxy onto each row.
            return FunctionParameterTexts.Apply(Functions, Services.GetService<IServerProxy>(), (r, type, value) => { r.ParameterTypeDisplayText = type; r.ParameterValueDisplayText = value; }, rows);
        }
    }
}
