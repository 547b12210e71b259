/*
 * Presents the dialog that assigns an output to the alarm zone whose ID is OwnerId. FillView loads
 * the outputs the controller service offers for that zone, plus all functions. ReadEntity copies
 * every dialog field into a new AlarmZoneOutput tied to OwnerId. InsertEntity hands that object to
 * AssignAlarmZoneOutput together with the zone, read fresh. The two Show handlers open the output
 * add and edit dialogs modally and, on success, add or rename the output in this dialog's list.
 */
using System.Collections.Generic;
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
    /// Assigns one of the outputs not yet assigned to the alarm zone AddViewParameters.Id names, with a
    /// function; an output can be added to (or edited on) the zone's controller from the dialog.
    /// </summary>
    [ViewPresenter]
    public class AlarmZoneOutputAddViewPresenter : EntityAddViewPresenter<IAlarmZoneOutputAddView, AlarmZoneOutput>,
        IAlarmZoneOutputAddViewPresenter, IAlarmZoneOutputAddViewEvents
    {
        public AlarmZoneOutputAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AlarmZone;

        /// <summary>
        /// Resolved from Services on every access.
        /// </summary>
        private IAccessControllerProxyService Controllers => Services.Data<IAccessControllerProxyService>();

        protected override bool FillView()
        {
            // FillView returns whatever this.Try returns for the fill below.
            return this.Try(() =>
            {
                DialogView.FillControls(new List<ListItem>());
                // Only outputs the service offers for zone OwnerId are listed; further ones can be
                // created from the dialog through OnShowOutputAddView.
                DialogView.FillOutputs(Controllers.GetOutputsAvaliableForAlarmZone(OwnerId));
                DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            });
        }

        protected override AlarmZoneOutput ReadEntity()
        {
            // AlarmZoneID comes from OwnerId, not from the dialog, so the assignment goes to the
            // zone the dialog was opened for.
            return new AlarmZoneOutput { AlarmZoneID = OwnerId, OutputID = DialogView.OutputID, FunctionCode = DialogView.FunctionCode,
                Priority = DialogView.Priority, TriggeringMode = DialogView.TriggeringMode, OutputTimer = DialogView.OutputTimmer,
                OutputTimerTimeUnit = DialogView.OutputTimmerTimeUnit, SignalType = DialogView.SignalType, SwitchingFrequency = DialogView.SwitchingFrequency,
                Pattern = DialogView.Pattern, NumberOfCycles = DialogView.NumberOfCycles };
        }

        protected override int InsertEntity(AlarmZoneOutput entity)
        {
            // The zone is read again by OwnerId at insert time and passed with the new assignment.
            var zones = Services.Data<IAlarmZoneProxyService>();
            zones.AssignAlarmZoneOutput(zones.GetById(OwnerId), entity);
            // The ID returned is entity.ID as it stands after AssignAlarmZoneOutput.
            return entity.ID;
        }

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
            // A new output goes on the zone's controller; a missing zone or one without a
            // controller gives Id 0.
            var zone = Services.Data<IAlarmZoneProxyService>().GetById(OwnerId);
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOutputAddViewPresenter>();
            // Only a Success result adds the output named by AddedRowId to the list and selects
            // it; any other result leaves the list as it was.
            if (Equals(presenter.ShowModal(new AddViewParameters { Id = zone?.AccessControllerID ?? 0 }, View), AddViewDialogResult.Success))
            {
                DialogView.AddOutputAndSelectIt(Controllers.GetOutputById(presenter.AddedRowId));
            }
        }

        public void OnShowOutputEditView()
        {
            // The output selected in this dialog is the one edited; its ID is both the run
            // parameter and EditViewParameters.Id.
            var outputId = DialogView.OutputID;
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOutputEditViewPresenter>(outputId.ToString());
            if (Equals(presenter.ShowModal(new EditViewParameters { Id = outputId }, View), EditViewDialogResult.Success))
            {
                // Only the output's name in the list is refreshed, re-read from the controller
                // service after the edit succeeds.
                DialogView.SetOutputName(outputId, Controllers.GetOutputById(outputId).Name);
            }
        }
    }
}
