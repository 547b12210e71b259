/*
 * Defines the view of a running security scenario for an alarm. FillControls loads the alarm, the
 * scenario and whether a video link exists, while the scenario steps and related maps are filled
 * separately. The operator's input comes back through read-only properties such as the last
 * confirmed step id, the last action step id, the remarks and the post-scenario note. The view can
 * also be switched to completed mode or have remark editing locked.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Core
{
    public interface ISecurityScenarioExecutionView : IEditView, ICommandSource, ISecurityScenarioExecutionViewLocalizableElements
    {
        ISecurityScenarioExecutionViewEvents EventsHandler { get; set; }

        void ShowAndStartCountdownTimer();

        void ShowFireProtectionAlarmAckButton();

        void FillControls(Alarm alarm, SecurityScenario securityScenario, bool hasVideoLinkForAlarmObject);

        void FillSecurityScenarioSteps(IList<SecurityScenarioStep> securityScenarioSteps, bool enable = true);

        void FillAlarmObjectRelatedMaps(List<(int mapId, string mapName)> alarmObjectRelatedMaps);

        void UpdateConfirmedAlarmData(Alarm alarm);

        void SetToScenarioCompletedMode(SecurityScenario securityScenario);

        int GoToMapSelectedMapId { get; }

        int LastConfirmedStepId { get; }

        int LastActionStepId { get; }

        string Remarks { get; }

        string PostScenarioNote { get; }

        void SetStepToConfirmMode(int stepId);

        void OpenReport(SecurityScenarioExecutionReportData reportData);

        void ConfirmLastExecutedActionStep(int stepId);

        void LockRemarksEdit();
    }
}
