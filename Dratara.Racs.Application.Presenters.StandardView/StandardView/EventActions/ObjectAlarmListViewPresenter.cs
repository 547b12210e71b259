using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The alarms of one object (EditViewParameters.Id; the run parameters are its system object code) logged in
    /// the time range chosen in the view: the operator confirms the selected alarm or all of them, or cancels one
    /// that can be cancelled, or plays the recording of the object's video link around an alarm's time, or opens the
    /// selected alarm's security scenario (as the permission manager allows).
    /// </summary>
    [ViewPresenter]
    public class ObjectAlarmListViewPresenter : EditViewPresenter<IObjectAlarmListView>, IObjectAlarmListViewEvents
    {
        public ObjectAlarmListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(OpenSecurityScenarioCommandCode, OnOpenSecurityScenarioCommand, () => CommandState.Enabled);
        }

        /// <summary>The code under which the view reads its security scenario button's state.</summary>
        private const short OpenSecurityScenarioCommandCode = 2285;

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Alarm;

        /// <summary>Whether the permission manager lets the operator open an alarm's security scenario.</summary>
        private bool MayOpenSecurityScenario => (Services.GetService<Dratara.Application.Commands.CommandPermissionManager.ICommandPermissionManager>()
            ?.GetCommandPermission(SystemObjectCode, OpenSecurityScenarioCommandCode) ?? CommandState.Enabled) == CommandState.Enabled;

        private IAlarmProxyService Alarms => Services.Data<IAlarmProxyService>();

        private short ObjectType => short.TryParse(ViewRunParameters, out var code) ? code : (short)0;

        protected override bool FillView()
        {
            DialogView.InitGridColumnsAndSorting();
            DialogView.FillOperators(Services.Data<IOperatorProxyService>().GetAllListItems().Select(o => new ListItem { ID = o.ID, Name = o.Name, Value = o.ID.ToString() }).ToList());
            DialogView.ShowCancelAlarmButton();
            DialogView.SaveInfoAboutOperatorPermissionForFurtherUse(true, MayOpenSecurityScenario, true);
            DialogView.ObjectHasCctvLinks = ObjectVideoLinks.Of(Services, ObjectType).Any(l => l.ObjectID == EditedRowId);
            return this.Try(FillAlarms);
        }

        private void FillAlarms()
        {
            var view = DialogView;
            var alarms = Alarms.GetObjectAlarms(ObjectType, EditedRowId, view.SelectedFilteringStartTime, view.SelectedFilteringEndTime);
            view.FillEventLevels(alarms.GroupBy(a => a.EventLevel).Select(g => new ListItem { ID = g.Key, Name = g.First().EventNotifyLevelName, Value = g.Key.ToString() }).ToList());
            view.FillControls(alarms);
            view.RefreshEnablementOfButtons();
        }

        private void Reload()
        {
            if (!this.Try(FillAlarms))
            {
                ViewLoader?.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
            }
        }

        /// <summary>The alarms are changed by their own commands; the dialog stores nothing more.</summary>
        protected override EditViewDialogResult UpdateDataInDatasource() => EditViewDialogResult.Success;

        public void OnTestCommand()
        {
        }

        public void OnTimeRangeChanged() => Reload();

        public void OnConfirmAlarmClicked()
        {
            var selected = DialogView.SelectedAlarm;
            if (selected != null && !selected.Confirmed)
            {
                DialogView.UpdateAlarmAfterConfirmed(Alarms.ConfirmAlarm(selected.ID, CurrentOperator));
                DialogView.RefreshEnablementOfButtons();
            }
        }

        public void OnConfirmedAllClicked()
        {
            foreach (var alarm in Alarms.GetObjectAlarms(ObjectType, EditedRowId, DialogView.SelectedFilteringStartTime, DialogView.SelectedFilteringEndTime)
                         .Where(a => !a.Confirmed))
            {
                Alarms.ConfirmAlarm(alarm.ID, CurrentOperator);
            }
            Reload();
        }

        public void OnCancelAlarmClicked()
        {
            var selected = DialogView.SelectedAlarm;
            if (selected != null && selected.CanBeCancelled && !selected.Canceled)
            {
                DialogView.UpdateAlarm(Alarms.CancelAlarm(selected.ID));
                DialogView.RefreshEnablementOfButtons();
            }
        }

        public void OnOpenSecurityScenarioCommand()
        {
            SecurityScenarioExecutionViewPresenter.Open(Services, DialogView.SelectedAlarm, View);
        }

        public void OnSelectedRowChanged() => DialogView.RefreshEnablementOfButtons();

        public void OnShowCctvPlayback()
        {
            var alarm = DialogView.SelectedAlarmForCctv;
            if (alarm != null)
            {
                ObjectVideoLinks.ShowPlayback(Services, ObjectType, EditedRowId, alarm.LoggedOn, View);
            }
        }
    }
}
