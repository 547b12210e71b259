/*
 * Presents the dialog that edits one zone-output assignment, loaded by its own ID through
 * GetAlarmZoneOutputById. FillControls builds the output list from the outputs available for the
 * assignment's zone plus its current output, then lists all functions, then sets the stored
 * values. ReadControls copies the dialog fields onto the modified copy. UpdateEntity sends
 * original and modified to UpdateAlarmZoneOutput with clientWins. The Show handlers work as in the
 * add dialog, but find the zone through Original.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits an output's assignment to an alarm zone: the output (its own, or one not yet assigned to the zone)
    /// and its function.
    /// </summary>
    [ViewPresenter]
    public class AlarmZoneOutputEditViewPresenter : EntityEditViewPresenter<IAlarmZoneOutputEditView, AlarmZoneOutput>,
        IAlarmZoneOutputEditViewPresenter, IAlarmZoneOutputEditViewEvents
    {
        public AlarmZoneOutputEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AlarmZone;

        /// <summary>
        /// Both service properties are resolved from Services on every access.
        /// </summary>
        private IAlarmZoneProxyService AlarmZones => Services.Data<IAlarmZoneProxyService>();

        private IAccessControllerProxyService Controllers => Services.Data<IAccessControllerProxyService>();

        /// <summary>
        /// The ID is the assignment's, not the output's.
        /// </summary>
        protected override AlarmZoneOutput GetEntity(int id) => AlarmZones.GetAlarmZoneOutputById(id);

        protected override void FillControls(AlarmZoneOutput entity)
        {
            var outputs = Controllers.GetOutputsAvaliableForAlarmZone(entity.AlarmZoneID).ToList();
            // If the available outputs are 4 and 9 and the assignment holds output 2, the list
            // becomes 2, 4, 9; if it holds 4, the list is left unchanged.
            if (outputs.All(o => o.ID != entity.OutputID))
            {
                outputs.Insert(0, Controllers.GetOutputById(entity.OutputID));
            }
            DialogView.FillOutputs(outputs);
            DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            // Stored values are set only after the output and function lists are filled.
            DialogView.FillControls(entity, new List<ListItem>());
        }

        protected override void ReadControls(AlarmZoneOutput modified)
        {
            // AlarmZoneID is left as loaded; only the output, function and signal settings come
            // from the dialog.
            modified.OutputID = DialogView.OutputID;
            modified.FunctionCode = DialogView.FunctionCode;
            modified.Priority = DialogView.Priority;
            modified.TriggeringMode = DialogView.TriggeringMode;
            modified.OutputTimer = DialogView.OutputTimmer;
            modified.OutputTimerTimeUnit = DialogView.OutputTimmerTimeUnit;
            modified.SignalType = DialogView.SignalType;
            modified.SwitchingFrequency = DialogView.SwitchingFrequency;
            modified.Pattern = DialogView.Pattern;
            modified.NumberOfCycles = DialogView.NumberOfCycles;
        }

        /// <summary>
        /// clientWins is passed on unchanged to the zone service.
        /// </summary>
        protected override void UpdateEntity(AlarmZoneOutput original, AlarmZoneOutput modified, bool clientWins) => AlarmZones.UpdateAlarmZoneOutput(original, modified, clientWins);

        public void OnTriggeringModeChanged()
        {
        }

        public void OnTriggeringTimeChanged()
        {
        }

        public void OnTriggeringTimeUnitChanged()
        {
        }

        public void OnSignalTypeChanged()
        {
        }

        public void OnModulationParameterChanged()
        {
        }

        public void OnOutputChanged()
        {
        }

        public void OnFunctionChanged()
        {
        }

        public void OnShowOutputAddView()
        {
            // Original, the assignment as loaded, names the zone; its controller receives a new
            // output, or Id 0 is used if the zone or controller is missing.
            var zone = AlarmZones.GetById(Original.AlarmZoneID);
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOutputAddViewPresenter>();
            // On Success the new output, found by AddedRowId, is added to the list and selected.
            if (Equals(presenter.ShowModal(new AddViewParameters { Id = zone?.AccessControllerID ?? 0 }, View), AddViewDialogResult.Success))
            {
                DialogView.AddOutputAndSelectIt(Controllers.GetOutputById(presenter.AddedRowId));
            }
        }

        public void OnShowOutputEditView()
        {
            // The output currently selected is the one edited, which may differ from
            // Original.OutputID if the user changed the choice.
            var outputId = DialogView.OutputID;
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOutputEditViewPresenter>(outputId.ToString());
            if (Equals(presenter.ShowModal(new EditViewParameters { Id = outputId }, View), EditViewDialogResult.Success))
            {
                // Only the output's name in the list is refreshed after a successful edit.
                DialogView.SetOutputName(outputId, Controllers.GetOutputById(outputId).Name);
            }
        }
    }
}
