/*
 * Lists the inputs assigned to one alarm zone, with add, edit and delete going through the
 * presenters the base class is typed with. Each read passes through WithParameterTexts, whether it
 * is the whole list through ReadParts or one row through GetEntity. So every row reaches the view
 * with its parameter type and value texts. FillControls gives the view the rows first, then the
 * input and function lookups.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The inputs assigned to an alarm zone, each with its function.
    /// </summary>
    [ViewPresenter]
    public class AlarmZoneInputListViewPresenter
        : AlarmZonePartListViewPresenter<IAlarmZoneInputListView, AlarmZoneInput, IAlarmZoneInputAddViewPresenter, IAlarmZoneInputEditViewPresenter>,
            IAlarmZoneInputListViewEvents
    {
        public AlarmZoneInputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Here the three command codes come from named CommandCodes constants.
        /// </summary>
        protected override short AddCommandCode => CommandCodes.AddAlarmZoneInput;

        protected override short EditCommandCode => CommandCodes.EditAlarmZoneInput;

        protected override short DeleteCommandCode => CommandCodes.RemoveAlarmZoneInput;

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AlarmZone;

        /// <summary>
        /// The list becomes an array because WithParameterTexts takes its rows as a params array.
        /// </summary>
        protected override IList<AlarmZoneInput> ReadParts(int alarmZoneId) => WithParameterTexts(AlarmZones.GetAlarmZoneInputs(alarmZoneId).ToArray());

        /// <summary>
        /// The single row goes in as a one-element params array and comes back out at index 0.
        /// </summary>
        protected override AlarmZoneInput GetEntity(int id) => WithParameterTexts(AlarmZones.GetAlarmZoneInputById(id))[0];

        protected override void FillControls(AlarmZoneInput[] rows)
        {
            // The view builds its columns, and with them the lookups filled next, as its first rows come.
            ListView.FillControls(rows);
            // A missing zone, or a zone with no controller, gets every input. Otherwise only the
            // inputs of that controller are listed, e.g. controller 4's inputs for a zone whose
            // AccessControllerID is 4.
            ListView.FillInputs(Zone?.AccessControllerID == null ? Controllers.GetAllInputs() : Controllers.GetInputsByControllerId(Zone.AccessControllerID.Value));
            ListView.FillFunctions(Functions);
        }

        /// <summary>
        /// The removal goes through the zone that owns the row, read by the row's AlarmZoneID, and
        /// names the row by its ID.
        /// </summary>
        protected override void DeleteEntity(AlarmZoneInput row) => AlarmZones.RemoveAssignedAlarmZoneInput(AlarmZones.GetById(row.AlarmZoneID), row.ID);

        /// <summary>The rows with their parameters' texts, as the assign dialogs show the parameter.</summary>
        private AlarmZoneInput[] WithParameterTexts(params AlarmZoneInput[] rows)
        {
            // The callback writes the type and value texts worked out from the functions list and
            // the server proxy onto each row.
            return FunctionParameterTexts.Apply(Functions, Services.GetService<IServerProxy>(), (r, type, value) => { r.ParameterTypeDisplayText = type; r.ParameterValueDisplayText = value; }, rows);
        }
    }
}
