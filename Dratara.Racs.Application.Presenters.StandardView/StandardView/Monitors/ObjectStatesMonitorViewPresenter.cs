using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// A monitor of the states of the objects of one kind (doors, alarm zones, automation points, hotel rooms): the
    /// stored objects, each with its state (unknown until a source reports one: nothing in the program reads the
    /// devices' states), the event log's filters, the remote commands of the focused object and a report. The list
    /// follows the objects stored: at each new event log entry the objects added since are added (the cursor on the
    /// last of them when it follows the latest change) and those deleted removed; where the view shows alarms, each
    /// object's newest alarm not confirmed yet follows the alarms stored.
    /// </summary>
    public abstract class ObjectStatesMonitorViewPresenter<TView, TEntity, TState> : BaseViewPresenter<TView>, IEventLogObserver
        where TView : class
    {
        private IList<int> _ids = new List<int>();

        protected ObjectStatesMonitorViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            EventLog = EventLogChangesNotifier.Instance;
        }

        /// <summary>Where the new event log entries come from.</summary>
        public EventLogChangesNotifier EventLog { get; set; }

        protected TView MonitorView
        {
            get { return View as TView; }
        }

        /// <summary>The code of the objects' kind (their remote commands').</summary>
        public abstract override short SystemObjectCode { get; }

        protected abstract IList<TEntity> ReadEntities();

        protected abstract int IdOf(TEntity entity);

        /// <summary>The state of the object as long as nothing reports one.</summary>
        protected abstract TState UnknownState(int id);

        /// <summary>The view's list of objects, its filters, the names of the states and the states.</summary>
        protected abstract void FillView(List<TEntity> entities, IList<EventLogFilter> filters, IList<TState> states);

        /// <summary>The names of the values of the states' enumeration, by value.</summary>
        protected static IList<ListItem> StateItems<TEnum>()
        {
            return Enum.GetValues(typeof(TEnum)).Cast<object>()
                .Select(value => new ListItem { ID = Convert.ToInt32(value), Name = value.ToString(), Value = Convert.ToInt32(value).ToString() })
                .ToList();
        }

        /// <summary>
        /// The view's list of objects anew, the added ones among those its filter shows (before their states come).
        /// </summary>
        protected abstract void FillObjects(List<TEntity> entities, IList<int> addedIds);

        protected abstract void AddStates(IList<TState> states);

        protected abstract void RemoveStates(IList<int> ids);

        protected abstract bool CursorOnLatestChange { get; }

        protected abstract void MoveCursor(int id);

        protected abstract int SelectedId { get; }

        protected abstract void ShowReport(string header, string footer, string createdBy, string dateText);

        public override void OnLoaded()
        {
            var entities = ReadEntities();
            _ids = entities.Select(IdOf).ToList();
            FillView(entities.ToList(), Services.Data<IEventLogProxyService>().GetAllFilters(), _ids.Select(UnknownState).ToList());
            EventLog.RegisterObserver(this);
            ApplyCommandStatesToCommandSource();
        }

        public override void OnViewClosed()
        {
            EventLog.UnRegisterObserver(this);
            base.OnViewClosed();
        }

        public void Update(IList<EventLogEntry> newEntries)
        {
            if (MonitorView == null)
                return;
            var shown = _alarms;
            if (shown != null)
            {
                var alarms = WaitingAlarms();
                foreach (var alarm in alarms.Values.Where(a => !shown.TryGetValue(a.ObjectID, out var was) || was.ID != a.ID))
                    SetAlarm(alarm);
                foreach (var id in shown.Keys.Except(alarms.Keys))
                    RemoveAlarm(id);
            }
            var entities = ReadEntities();
            var ids = entities.Select(IdOf).ToList();
            var added = ids.Except(_ids).ToList();
            var removed = _ids.Except(ids).ToList();
            _ids = ids;
            UpdateStates(entities.Where(entity => !added.Contains(IdOf(entity))).ToList());
            if (removed.Count == 0 && added.Count == 0)
                return;
            ViewThread.Run(View, () =>
            {
                if (removed.Count > 0)
                    RemoveStates(removed);
                if (added.Count == 0)
                    return;
                FillObjects(entities.ToList(), added);
                AddStates(added.Select(UnknownState).ToList());
                if (CursorOnLatestChange)
                    MoveCursor(added[added.Count - 1]);
            });
        }

        /// <summary>The newest alarm not confirmed yet of each object, as the view shows them (null: it shows none).</summary>
        private IDictionary<int, Alarm> _alarms;

        /// <summary>The newest alarm not confirmed yet of each object of the kind; the view follows them from now on.</summary>
        protected IDictionary<int, Alarm> WaitingAlarms()
        {
            return _alarms = Services.Data<IAlarmProxyService>().GetAll()
                .Where(alarm => alarm.ObjectType == SystemObjectCode && !alarm.Confirmed)
                .GroupBy(alarm => alarm.ObjectID)
                .ToDictionary(g => g.Key, g => g.OrderBy(alarm => alarm.LoggedOn).ThenBy(alarm => alarm.ID).Last());
        }

        /// <summary>An object's alarm written since shows on its row.</summary>
        protected virtual void SetAlarm(Alarm alarm)
        {
        }

        /// <summary>An object whose alarms were confirmed shows none.</summary>
        protected virtual void RemoveAlarm(int id)
        {
        }

        /// <summary>The objects shown before as stored now, where an object holds its own states.</summary>
        protected virtual void UpdateStates(IList<TEntity> shown)
        {
        }

        /// <summary>The remote commands of the focused object.</summary>
        public void OnExecuteRemoteCommand()
        {
            var id = SelectedId;
            if (id <= 0)
                return;
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessControllerRemoteCommandViewPresenter>()
                .ShowDialog(r => { }, new AccessControllerRemoteCommandViewParameters(SystemObjectCode, id), View as Dratara.Application.Views.Core.IBaseView);
        }

        /// <summary>
        /// The focused object's alarms in their dialog, where they are confirmed and cancelled; the monitor then shows
        /// the alarms as stored.
        /// </summary>
        public void OnShowAlarms()
        {
            var id = SelectedId;
            if (id <= 0)
                return;
            new ObjectAlarmListViewPresenter(Services, SystemObjectCode.ToString())
                .ShowDialog(r => { }, new Dratara.Application.Presenters.StandardView.Core.EditViewParameters { Id = id }, View as Dratara.Application.Views.Core.IBaseView);
            Update(new List<EventLogEntry>());
        }

        /// <summary>
        /// Whether the operator may confirm alarms here: his permission for the alarms' confirm command, as the alarm
        /// stacks narrow it.
        /// </summary>
        protected bool MayConfirmAlarms => (Services.GetService<Dratara.Application.Commands.CommandPermissionManager.ICommandPermissionManager>()
            ?.GetCommandPermission((short)Dratara.Domain.Core.RacsSystemObjectCodes.Alarm, Dratara.Application.Commands.CommandCode.Confirm)
            ?? Dratara.Application.Commands.CommandState.Enabled) == Dratara.Application.Commands.CommandState.Enabled;

        /// <summary>Confirms the alarm the view shows on the focused object; the monitor then shows the alarms as stored.</summary>
        protected void ConfirmAlarm(Alarm alarm)
        {
            if (alarm == null || !MayConfirmAlarms)
                return;
            Services.Data<IAlarmProxyService>().ConfirmAlarm(alarm.ID, CurrentOperator);
            Update(new List<EventLogEntry>());
        }

        public void OnShowReportCommand()
        {
            ShowReport(Caption, string.Empty, CurrentOperator?.Name, DateTime.Now.ToString("g"));
        }

        public void OnSelectedRowChanged()
        {
        }

        public void OnTestCommand()
        {
        }
    }
}
