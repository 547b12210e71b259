using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The inputs of the intrusion alarm systems as stored (nothing reads the systems' states), with the names of
    /// their states, which follow what is stored as new event log entries come, with each input's newest alarm not
    /// confirmed yet; the inputs with video links show them live. No command reaches an alarm system, so none is
    /// sent; an input's newest alarm is confirmed here, and its alarms open in their dialog.
    /// </summary>
    [ViewPresenter]
    public class AlarmSystemInputsMonitorViewPresenter : ObjectStatesMonitorViewPresenter<IAlarmSystemInputsMonitorView, AlarmSystemInput, AlarmSystemInput>,
        IAlarmSystemInputsMonitorViewPresenter, IAlarmSystemInputsMonitorViewEvents
    {
        private IDictionary<int, AlarmSystemInput> _inputs = new Dictionary<int, AlarmSystemInput>();

        public AlarmSystemInputsMonitorViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AlarmSystemInput;

        protected override IList<AlarmSystemInput> ReadEntities()
        {
            var inputs = Services.Data<IAlarmSystemVirtualTerminalProxyService>().GetAllListItems<AlarmSystemInput>();
            _inputs = inputs.ToDictionary(input => input.ID);
            return inputs;
        }

        protected override int IdOf(AlarmSystemInput entity) => entity.ID;

        /// <summary>The input as stored: its states are those last stored.</summary>
        protected override AlarmSystemInput UnknownState(int id) => _inputs[id];

        protected override void FillView(List<AlarmSystemInput> entities, IList<EventLogFilter> filters, IList<AlarmSystemInput> states)
        {
            MonitorView.DataSource = entities;
            MonitorView.FilterControlDataSource = filters;
            MonitorView.InitSelectFilterItems();
            MonitorView.IdsOfInputsForWhichVideoLinkExists = ObjectVideoLinks.Of(Services, SystemObjectCode).Select(l => l.ObjectID).Distinct().ToList();
            MonitorView.SaveInfoAboutOperatorPermissionToConfirmForFurtherUse(MayConfirmAlarms);
            MonitorView.FillInputTypeStates(StateItems<AlarmSystemInputState>().GroupBy(i => i.ID).Select(g => g.First()).ToList());
            MonitorView.FillInputStates(states);
            MonitorView.FillInputAlarms(WaitingAlarms());
            MonitorView.RefreshCommandsButton(new List<VirtualControllerCommandDefinition>());
        }

        protected override void SetAlarm(Alarm alarm) => MonitorView.SetAlarmForInput(alarm);

        protected override void RemoveAlarm(int id) => MonitorView.RemoveAlarmForInput(id);

        protected override void UpdateStates(IList<AlarmSystemInput> shown) => MonitorView.UpdateInputStatesOnView(shown);

        protected override void FillObjects(List<AlarmSystemInput> entities, IList<int> addedIds)
        {
            MonitorView.DataSource = entities;
            MonitorView.SelectedFilterItems = (MonitorView.SelectedFilterItems ?? new List<int>()).Concat(addedIds).ToList();
        }

        protected override void AddStates(IList<AlarmSystemInput> states) => MonitorView.AddNewInputStates(states);

        protected override void RemoveStates(IList<int> ids) => MonitorView.RemoveInputStatesByInputsIds(ids);

        protected override bool CursorOnLatestChange => MonitorView.CursorOnLatestChange;

        protected override void MoveCursor(int id) => MonitorView.MoveCursorForInputId(id);

        protected override int SelectedId => MonitorView.SelectedInputId;

        protected override void ShowReport(string header, string footer, string createdBy, string dateText) => MonitorView.ShowReport(header, footer, createdBy, dateText);

        public void OnShowCctvPreview() => ObjectVideoLinks.ShowPreviews(Services, SystemObjectCode, SelectedId, View);

        public void OnShowContextMenu()
        {
            MonitorView.ShowContextMenu(new List<VirtualControllerCommandDefinition>(), ObjectVideoLinks.Of(Services, SystemObjectCode).Any(l => l.ObjectID == SelectedId),
                new VisibleAndEnableState { Visible = true, Enabled = false });
        }

        public void OnConfirmAlarm() => ConfirmAlarm(MonitorView.AlarmToConfirm);

        public void OnShowEventLog()
        {
        }

        public void OnExecuteVirtualControllerObjectCommand(int virtualTerminalCommandCode)
        {
        }

        public void OnListLayoutChanged()
        {
        }

        /// <summary>The list's columns as the view first shows them (no layout of the operator's is stored).</summary>
        public void OnRestoreDefaultsColumnsCommand() => MonitorView.ReInitColumns();

        public void OnSaveLayoutColumnsCommand()
        {
        }
    }
}
