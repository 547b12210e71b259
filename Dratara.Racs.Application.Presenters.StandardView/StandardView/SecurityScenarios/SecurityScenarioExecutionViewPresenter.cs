using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The security scenario of the alarm EditViewParameters.Id names: the enabled definition its event is given, its
    /// active steps in their order; the run is stored as the operator opens it, confirms or carries out a step, closes it
    /// and saves the remarks, under the operator who opened or closed it. A step names no recipient, number or command for its action (the definitions' step dialog
    /// has no parameters editor): its button marks it carried out.
    /// </summary>
    [ViewPresenter]
    public class SecurityScenarioExecutionViewPresenter : EditViewPresenter<ISecurityScenarioExecutionView>, ISecurityScenarioExecutionViewEvents
    {
        /// <summary>The system object of a scenario run, under which the permission manager answers its commands.</summary>
        private const short ExecutionSystemObjectCode = 2175;

        private Alarm _alarm;
        private SecurityScenario _execution;

        public SecurityScenarioExecutionViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(13, OnCloseSecurityScenarioCommand, () => IsClosed ? CommandState.Disabled : CommandState.Enabled);
            BindCommand(7, OnReportCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => ExecutionSystemObjectCode;

        /// <summary>The view reads its OK button's state under Open's code.</summary>
        protected override short EditCommandCode => 12;

        private ISecurityScenarioDefinitionProxyService Definitions => Services.Data<ISecurityScenarioDefinitionProxyService>();

        private bool IsClosed => !string.IsNullOrEmpty(_execution?.ClosedDateTimeDisplayText);

        /// <summary>The enabled definition given the alarm's event, or null.</summary>
        private static SecurityScenarioDefinition DefinitionOf(IServiceProvider services, Alarm alarm)
        {
            var definitions = services.Data<ISecurityScenarioDefinitionProxyService>();
            return definitions.GetAll().Where(d => d.Enabled)
                .FirstOrDefault(d => definitions.GetAssignedEvents(d.ID).Any(e => e.EventCode == alarm.EventCode));
        }

        /// <summary>Opens the scenario of the alarm; tells when its event is given none.</summary>
        internal static void Open(IServiceProvider services, Alarm alarm, IBaseView ownerView)
        {
            if (alarm == null)
            {
                return;
            }
            var running = services.Data<ISecurityScenarioDefinitionProxyService>().GetExecution(alarm.ID);
            if (running == null && DefinitionOf(services, alarm) == null)
            {
                services.GetService<IViewLoader>()?.ShowWarning("No security scenario is given to the alarm's event.", StandardMessageBoxTitles.Warning);
                return;
            }
            new SecurityScenarioExecutionViewPresenter(services, alarm.ID.ToString()).ShowDialog(r => { }, new EditViewParameters { Id = alarm.ID }, ownerView);
        }

        protected override bool FillView()
        {
            return this.Try(() =>
            {
                _alarm = Services.Data<IAlarmProxyService>().GetById(EditedRowId);
                _execution = Definitions.GetExecution(EditedRowId);
                if (_execution == null)
                {
                    var definition = DefinitionOf(Services, _alarm);
                    _execution = new SecurityScenario
                    {
                        AlarmID = _alarm.ID, ScenarioDefinitionID = definition.ID, ConfirmedStepIDs = new List<int>(),
                        OpenedByName = CurrentOperator?.Name, OpenedDateTimeDisplayText = DateTime.Now.ToString("g")
                    };
                    this.SetUpdatedBy(_execution);
                    Definitions.SaveExecution(_execution);
                }
                _execution.Alarm = _alarm;
                _execution.ScenarioDefinition = Definitions.GetById(_execution.ScenarioDefinitionID);
                _execution.ConfirmedStepIDs = _execution.ConfirmedStepIDs ?? new List<int>();

                var view = DialogView;
                view.FillControls(_alarm, _execution, ObjectVideoLinks.Of(Services, _alarm.ObjectType).Any(l => l.ObjectID == _alarm.ObjectID));
                view.FillSecurityScenarioSteps(Definitions.GetSteps(_execution.ScenarioDefinitionID).Where(s => s.Active)
                    .Select(s => new SecurityScenarioStep
                    {
                        ID = s.ID, Index = s.Index, ActionType = s.ActionType, Message = s.Message, ConfirmationRequired = s.ConfirmationRequired,
                        Confirmed = _execution.ConfirmedStepIDs.Contains(s.ID)
                    }).ToList(), !IsClosed);
                view.FillAlarmObjectRelatedMaps(new List<(int mapId, string mapName)>());
                if (IsClosed)
                {
                    view.SetToScenarioCompletedMode(_execution);
                }
                else
                {
                    view.ShowAndStartCountdownTimer();
                }
            });
        }

        /// <summary>Keeps the remarks and note entered.</summary>
        private void ReadNotes()
        {
            _execution.Remarks = DialogView.Remarks;
            _execution.PostScenarioNote = DialogView.PostScenarioNote;
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            try
            {
                ReadNotes();
                Definitions.SaveExecution(_execution);
                return EditViewDialogResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                Logger?.Error(e, e.Message);
                return EditViewDialogResult.Error;
            }
        }

        /// <summary>Stores the step as confirmed.</summary>
        private void Confirm(int stepId)
        {
            if (!_execution.ConfirmedStepIDs.Contains(stepId))
            {
                _execution.ConfirmedStepIDs.Add(stepId);
                Definitions.SaveExecution(_execution);
            }
        }

        public void OnStepConfirmCommand()
        {
            Confirm(DialogView.LastConfirmedStepId);
            DialogView.SetStepToConfirmMode(DialogView.LastConfirmedStepId);
        }

        public void OnStepActionButtonClicked()
        {
            Confirm(DialogView.LastActionStepId);
            DialogView.ConfirmLastExecutedActionStep(DialogView.LastActionStepId);
        }

        public void OnCloseSecurityScenarioCommand()
        {
            ReadNotes();
            _execution.ClosedByName = CurrentOperator?.Name;
            _execution.ClosedDateTimeDisplayText = DateTime.Now.ToString("g");
            this.SetUpdatedBy(_execution);
            Definitions.SaveExecution(_execution);
            DialogView.SetToScenarioCompletedMode(_execution);
            ApplyCommandStatesToCommandSource();
        }

        public void OnReportCommand()
        {
            ReadNotes();
            DialogView.OpenReport(new SecurityScenarioExecutionReportData
            {
                SecurityScenario = _execution, CreatedDateText = DateTime.Now.ToString("g"), ReportCreatedByText = CurrentOperator?.Name, LicenseInfoText = string.Empty
            });
        }

        public void OnShowCctvPreviewCommand() => ObjectVideoLinks.ShowPreviews(Services, _alarm.ObjectType, _alarm.ObjectID, View);

        public void OnShowCctvPlaybackCommand() => ObjectVideoLinks.ShowPlayback(Services, _alarm.ObjectType, _alarm.ObjectID, _alarm.LoggedOn, View);

        /// <summary>The alarm's objects stand on no map here (none is filled), so there is none to go to.</summary>
        public Task OnGoToMapClicked() => Task.CompletedTask;

        public Task OnGoToSpecifiedMapClicked() => Task.CompletedTask;

        /// <summary>The acknowledge button is shown for no alarm (no fire panel answers here); it confirms the alarm.</summary>
        public void OnFireProtectionSystemAlarmAcknowledgeCommand()
        {
            DialogView.UpdateConfirmedAlarmData(Services.Data<IAlarmProxyService>().ConfirmAlarm(_alarm.ID, CurrentOperator));
        }
    }
}
