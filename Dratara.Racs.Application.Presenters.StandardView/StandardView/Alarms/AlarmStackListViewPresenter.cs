/*
 * Runs one tab of the main window's alarm stacks, with subclasses choosing the source kind and
 * caption. SourceOf sorts an alarm into a kind by its object type. GetDataFromDatasource reads the
 * unconfirmed alarms of that kind into _read, and FillView copies them into _alarms and the view.
 * After that, each event log notification rereads the server's alarms and pushes new alarms and
 * changed confirmations or cancels to the view, while Confirm writes confirmations back and
 * updates the same map. Every access to _alarms is locked, and UpdatePanel recounts the waiting
 * alarms after each change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// One alarm stack of the main window: the alarms whose source object is of its kind (fire protection system,
    /// alarm system, the technical faults of controllers, servers and power, or else access control). It opens with
    /// those not confirmed yet; the alarms written later join it, and their confirmations and cancels show in it, as
    /// new event log entries come. The operator confirms the focused alarm or all of them; its tab tells their count
    /// and blinks while one waits. An alarm on an object with a video link shows its live picture or plays its
    /// recording, and the focused alarm's security scenario opens. No map is opened from here.
    /// </summary>
    public abstract class AlarmStackListViewPresenter : ListViewPresenter<IAlarmStackListView>, IAlarmStackListViewPresenter,
        IAlarmStackListViewEvents, IEventLogObserver
    {
        /// <summary>
        /// Object type codes per stack; SourceOf checks fire protection, then alarm system, then
        /// faults.
        /// </summary>
        private static readonly HashSet<short> FireProtectionSystemSources = Codes(RacsSystemObjectCodes.FireProtectionSystem,
            RacsSystemObjectCodes.FireProtectionSystemInput, RacsSystemObjectCodes.FireProtectionSystemOutput, RacsSystemObjectCodes.FireProtectionSystemZone,
            RacsSystemObjectCodes.PortFpsEsserTerminal, RacsSystemObjectCodes.PortFpsIxdalinTerminal, RacsSystemObjectCodes.PortFpsPolon4000,
            RacsSystemObjectCodes.PortFpsPolon6000, RacsSystemObjectCodes.PortFpsSchrackTerminal, RacsSystemObjectCodes.PortFpsSiemensTerminal);

        private static readonly HashSet<short> AlarmSystemSources = Codes(RacsSystemObjectCodes.AlarmSystem, RacsSystemObjectCodes.AlarmSystemInput,
            RacsSystemObjectCodes.AlarmSystemOutput, RacsSystemObjectCodes.AlarmSystemRegion, RacsSystemObjectCodes.AlarmSystemUser,
            RacsSystemObjectCodes.AlarmSystemZone, RacsSystemObjectCodes.PortGalaxyTerminal, RacsSystemObjectCodes.PortIntegraTerminal);

        private static readonly HashSet<short> FaultSources = Codes(RacsSystemObjectCodes.AccessController, RacsSystemObjectCodes.MainBoard,
            RacsSystemObjectCodes.PowerSupply, RacsSystemObjectCodes.Network, RacsSystemObjectCodes.Device, RacsSystemObjectCodes.CctvDevice,
            RacsSystemObjectCodes.CommunicationServer, RacsSystemObjectCodes.VirtualController, RacsSystemObjectCodes.VirtualControllerServer,
            RacsSystemObjectCodes.SystemAlarm);

        /// <summary>The alarms in the stack by their ID, as last read.</summary>
        private readonly Dictionary<int, Alarm> _alarms = new Dictionary<int, Alarm>();

        /// <summary>
        /// The alarms from the last GetDataFromDatasource; null until the first read, which keeps
        /// Update idle until then.
        /// </summary>
        private IList<Alarm> _read;

        protected AlarmStackListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Services may be null, and then no command manager is asked. Without a command
            // manager, Confirm and Security scenario are not bound; when bound, both are always
            // enabled.
            var commandManager = Services?.GetService<ICommandManager>();
            if (commandManager != null)
            {
                BindCommand(commandManager.GetCommand(CommandCode.Confirm), OnConfirmAlarmClicked, () => CommandState.Enabled);
                BindCommand(commandManager.GetCommand(CommandCode.OpenSecurityScenario), OnOpenSecurityScenarioClicked, () => CommandState.Enabled);
            }
            // From here on, Update is called with new event log entries until Dispose unregisters.
            EventLogChangesNotifier.Instance.RegisterObserver(this);
        }

        /// <summary>The kind of source whose alarms the stack lists.</summary>
        protected abstract AlarmSource Source { get; }

        /// <summary>The stack's name on its tab.</summary>
        protected abstract string Caption { get; }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Alarm;

        /// <summary>
        /// Explicit member: the view as a Windows Forms control, or null if it is not one.
        /// </summary>
        System.Windows.Forms.Control IAlarmStackListViewPresenter.View => View as System.Windows.Forms.Control;

        /// <summary>
        /// Resolved from the services on each use.
        /// </summary>
        private IAlarmProxyService Alarms => Services.Data<IAlarmProxyService>();

        /// <summary>The stack an alarm belongs to, by the kind of its source object.</summary>
        public static AlarmSource SourceOf(Alarm alarm)
        {
            // The first matching set wins: a code in both the fire protection and fault sets would
            // go to fire protection, and a code in no set goes to access control.
            if (FireProtectionSystemSources.Contains(alarm.ObjectType))
                return AlarmSource.FireProtectionSystem;
            if (AlarmSystemSources.Contains(alarm.ObjectType))
                return AlarmSource.AlarmSystem;
            return FaultSources.Contains(alarm.ObjectType) ? AlarmSource.Fault : AlarmSource.AccessControl;
        }

        private static HashSet<short> Codes(params RacsSystemObjectCodes[] codes)
        {
            return new HashSet<short>(codes.Select(code => (short)code));
        }

        private List<Alarm> ReadStack()
        {
            // Every alarm is read from the server and filtered here by source. Confirmed ones are
            // kept, and callers decide what to drop.
            return Alarms.GetAll().Where(alarm => SourceOf(alarm) == Source).ToList();
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            ListView.ButtonConfirmText = "Confirm";
            ListView.ButtonConfirmAllText = "Confirm all";
            ListView.ButtonClearConfirmedText = "Clear confirmed";
            ListView.ButtonGoToMapText = "Go to map";
            ListView.ButtonSecurityScenarioText = "Security scenario";
        }

        /// <summary>The stack neither edits nor deletes its alarms: its view hides those buttons and names no row.</summary>
        protected override CommandState RowCommandState()
        {
            return CommandState.Disabled;
        }

        protected override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                // The stack opens with only unconfirmed alarms.
                _read = ReadStack().Where(alarm => !alarm.Confirmed).ToList();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                // The failure is kept in LastException and reported as a fetch failure instead of
                // being thrown.
                LastException = exception;
                return GetDataFromDatasourceResult.FetchingFailed;
            }
        }

        protected override void FillView()
        {
            ListView.FillEventLevels(EventScreenLists.NotifyLevels);
            ListView.FillOperators(Services.Data<IOperatorProxyService>().GetAllListItems()
                .Select(o => new ListItem { ID = o.ID, Name = o.Name, Value = o.ID.ToString() }).ToList());
            ListView.FillVideoLinks(Services.Data<ICctvDeviceProxyService>().GetAllVideoLinks());
            lock (_alarms)
            {
                // The map is rebuilt from this read, so alarms from an earlier fill are dropped.
                _alarms.Clear();
                foreach (var alarm in _read)
                {
                    _alarms[alarm.ID] = alarm;
                }
            }
            ListView.FillControls(_read);
            UpdatePanel();
        }

        private void UpdatePanel()
        {
            int waiting;
            lock (_alarms)
            {
                waiting = _alarms.Values.Count(alarm => !alarm.Confirmed);
            }
            // With Caption Faults and 3 waiting, the tab reads Faults (3) and the second argument
            // is true; with none waiting, it reads Faults and false.
            ListView.UpdateViewPanel(waiting > 0 ? Caption + " (" + waiting + ")" : Caption, waiting > 0);
        }

        /// <summary>New event log entries: the stack takes in its new alarms and the changes of those it shows.</summary>
        public void Update(IList<EventLogEntry> newEntries)
        {
            // Nothing is done before the view exists and the first GetDataFromDatasource has set
            // _read.
            if (ListView == null || _read == null)
            {
                return;
            }
            var added = new List<Alarm>();
            var changed = new List<Alarm>();
            lock (_alarms)
            {
                // The whole stack is reread; the entries passed in are not looked at.
                foreach (var alarm in ReadStack())
                {
                    if (!_alarms.TryGetValue(alarm.ID, out var shown))
                    {
                        // A new alarm is shown only if unconfirmed, but it is stored in either
                        // case, so a confirmed one is not examined as new again.
                        if (!alarm.Confirmed)
                            added.Add(alarm);
                    }
                    else if (shown.Confirmed != alarm.Confirmed || shown.Canceled != alarm.Canceled)
                    {
                        // Only a change of Confirmed or Canceled counts; any other difference is
                        // skipped by the continue below.
                        changed.Add(alarm);
                    }
                    else
                    {
                        continue;
                    }
                    // New and changed alarms replace what the map held.
                    _alarms[alarm.ID] = alarm;
                }
            }
            // The view calls and the panel recount happen after the lock is released.
            if (added.Count > 0)
                ListView.AddAlarms(added);
            if (changed.Count > 0)
                ListView.UpdateAlarms(changed);
            // The tab is recounted only when something was added or changed.
            if (added.Count + changed.Count > 0)
                UpdatePanel();
        }

        private void Confirm(IEnumerable<Alarm> alarms)
        {
            // Each alarm is confirmed on the server as the current operator, one call per alarm. A
            // null reply is dropped, and that alarm keeps its state in the map and view.
            var confirmed = alarms.Select(alarm => Alarms.ConfirmAlarm(alarm.ID, CurrentOperator)).Where(alarm => alarm != null).ToList();
            lock (_alarms)
            {
                foreach (var alarm in confirmed)
                {
                    _alarms[alarm.ID] = alarm;
                }
            }
            // Only the alarms the server confirmed are redrawn.
            ListView.UpdateAlarms(confirmed);
            UpdatePanel();
            // The command states are pushed to the command source again after the change.
            ApplyCommandStatesToCommandSource();
        }

        public void OnConfirmAlarmClicked()
        {
            var selected = ListView.SelectedAlarm;
            // Nothing happens with no focused alarm or one already confirmed.
            if (selected != null && !selected.Confirmed)
            {
                Confirm(new[] { selected });
            }
        }

        public void OnConfirmAllAlarmsClicked()
        {
            List<Alarm> waiting;
            lock (_alarms)
            {
                // Copied under the lock so the server calls in Confirm run outside it.
                waiting = _alarms.Values.Where(alarm => !alarm.Confirmed).ToList();
            }
            Confirm(waiting);
        }

        public void OnOpenSecurityScenarioClicked()
        {
            SecurityScenarioExecutionViewPresenter.Open(Services, ListView.SelectedAlarm, View);
        }

        public Task OnGoToMapClicked() => Task.CompletedTask;

        public Task OnGoToSpecifiedMapClicked() => Task.CompletedTask;

        public void OnShowCctvPlayback()
        {
            var alarm = ListView.SelectedAlarmForCctv;
            // The CCTV actions use the alarm the view picks for video, which may be none.
            if (alarm != null)
            {
                ObjectVideoLinks.ShowPlayback(Services, alarm.ObjectType, alarm.ObjectID, alarm.LoggedOn, View);
            }
        }

        public void OnShowCctvPreview()
        {
            var alarm = ListView.SelectedAlarmForCctv;
            if (alarm != null)
            {
                ObjectVideoLinks.ShowPreviews(Services, alarm.ObjectType, alarm.ObjectID, View);
            }
        }

        public override void Dispose()
        {
            // Unregistered before the base disposes, so notifications stop reaching this
            // presenter.
            EventLogChangesNotifier.Instance.UnRegisterObserver(this);
            base.Dispose();
        }
    }
}
