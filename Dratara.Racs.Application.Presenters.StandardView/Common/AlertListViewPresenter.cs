/*
 * Builds alerts from event log entries as they arrive and keeps them in a list guarded by a lock.
 * The constructor registers the presenter with EventLogChangesNotifier, and Dispose unregisters
 * it. Update receives each batch of new entries, keeps those flagged for the current operator, and
 * adds one Alert per entry to both the list and the view. The confirm commands mark alerts as
 * confirmed and then confirm, on the server, the unconfirmed alarms of the same entries. The
 * details and master presenters read the shared Alert objects through GetAlert and
 * IsAnyNotConfirmedAlert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Helpers;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The alerts list: each event log entry that the operator has flagged becomes an alert as it
    /// is logged; an alert of an event that requires confirmation waits for the operator's
    /// confirmation.
    /// </summary>
    public class AlertListViewPresenter : ListViewPresenter<IAlertListView>, IAlertListViewEvents, IEventLogObserver
    {
        /// <summary>
        /// Every access to the list itself is made under lock on this list, but the Alert objects
        /// it returns are shared with callers, who may change fields such as Confirmed.
        /// </summary>
        private readonly List<Alert> _alerts = new List<Alert>();

        public AlertListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Dispose undoes this registration, so the presenter must be disposed for Update to
            // stop being called.
            EventLogChangesNotifier.Instance.RegisterObserver(this);
        }

        /// <summary>Raised after an alert was added to the list.</summary>
        public event EventHandler AlertAdded;

        /// <summary>
        /// Linear scan returning the first alert with that id, or null when there is none.
        /// </summary>
        public Alert GetAlert(int id)
        {
            lock (_alerts)
            {
                return _alerts.FirstOrDefault(alert => alert.ID == id);
            }
        }

        /// <summary>
        /// False when the list is empty; true only if some alert both requires confirmation and is
        /// not yet confirmed.
        /// </summary>
        public bool IsAnyNotConfirmedAlert()
        {
            lock (_alerts)
            {
                return _alerts.Any(alert => alert.RequiresConfirmation && !alert.Confirmed);
            }
        }

        public void Update(IList<EventLogEntry> newEntries)
        {
            var @operator = CurrentOperator;
            // With no operator or no view yet, the whole batch is dropped and those entries never
            // become alerts.
            if (@operator == null || ListView == null)
            {
                return;
            }
            var flagged = newEntries.Where(entry => entry.HasFlagFor(@operator.ID)).ToList();
            // The access point video links are fetched only when at least one entry is flagged;
            // otherwise linkedPoints stays null but the loop below never runs.
            var linkedPoints = flagged.Count == 0 ? null : ObjectVideoLinks.Of(Services, (short)RacsSystemObjectCodes.AccessPoint).Select(l => l.ObjectID).ToList();
            foreach (var entry in flagged)
            {
                // For example, AccessPointID 7 with linked points [3, 7] gives
                // IsCctvPreviewAvailable true, while a null AccessPointID gives false without
                // reading the list. With no Event, the name falls back to entry.EventName and no
                // confirmation is required.
                var alert = new Alert
                {
                    ID = entry.ID,
                    EventName = entry.Event?.Name ?? entry.EventName,
                    LoggedOn = entry.LoggedOn,
                    Severity = entry.Severity,
                    RequiresConfirmation = entry.Event != null && entry.Event.ConfirmationRequired,
                    AccessPointID = entry.AccessPointID,
                    IsCctvPreviewAvailable = entry.AccessPointID != null && linkedPoints.Contains(entry.AccessPointID.Value)
                };
                lock (_alerts)
                {
                    _alerts.Add(alert);
                }
                // The view is updated outside the lock, after the list already holds the alert.
                ListView.AddAlert(alert);
            }
        }

        /// <summary>
        /// Nothing is loaded from a data source; the list grows only through Update.
        /// </summary>
        protected override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            return GetDataFromDatasourceResult.Success;
        }

        protected override void FillView()
        {
            ListView.RefreshButtons();
        }

        public void OnTestCommand()
        {
        }

        public void OnConfirmCommand()
        {
            // A SelectedRowId that is not an int leaves alert null, so only the buttons are
            // refreshed.
            var alert = SelectedRowId is int id ? GetAlert(id) : null;
            if (alert != null && alert.RequiresConfirmation)
            {
                alert.Confirmed = true;
                StoreConfirmation(new[] { alert.ID });
                ListView.UpdateSelectedRow(alert);
            }
            ListView.RefreshButtons();
            ApplyCommandStatesToCommandSource();
        }

        public void OnConfirmAllCommand()
        {
            lock (_alerts)
            {
                // Confirmation is stored while the lock is held, so Update waits for these server
                // calls to finish.
                foreach (var alert in _alerts.Where(alert => alert.RequiresConfirmation))
                {
                    alert.Confirmed = true;
                }
                StoreConfirmation(_alerts.Where(alert => alert.RequiresConfirmation).Select(alert => alert.ID).ToList());
            }
            ListView.ConfirmAllAlerts();
            ListView.RefreshButtons();
        }

        /// <summary>Stores the alarms of the alerts' entries confirmed by the operator now, as the monitors confirm an alarm.</summary>
        private void StoreConfirmation(ICollection<int> entryIds)
        {
            // With no server proxy, no alarm service or no ids, nothing reaches the server,
            // although the local alerts stay marked as confirmed.
            var alarms = Services.GetService<IServerProxy>()?.GetService<IAlarmProxyService>();
            if (alarms == null || entryIds.Count == 0)
            {
                return;
            }
            // For example, with ids [10, 12] and alarms for entries 10 (unconfirmed), 11 and 12
            // (already confirmed), only the alarm of entry 10 is confirmed, in the current
            // operator's name.
            foreach (var alarm in alarms.GetAll().Where(alarm => !alarm.Confirmed && entryIds.Contains(alarm.EventLogEntryID)))
            {
                alarms.ConfirmAlarm(alarm.ID, CurrentOperator);
            }
        }

        public void OnAlertAdded()
        {
            ListView.RefreshButtons();
            // The master presenter re-raises this as AlertArrived.
            AlertAdded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The channels of the video links on the focused alert's access point, live.</summary>
        public void OnShowPreview()
        {
            var alert = SelectedRowId is int id ? GetAlert(id) : null;
            // Previews are shown only when the focused alert has an access point.
            if (alert?.AccessPointID != null)
            {
                ObjectVideoLinks.ShowPreviews(Services, (short)RacsSystemObjectCodes.AccessPoint, alert.AccessPointID.Value, View);
            }
        }

        public override void Dispose()
        {
            // Unregisters before the base class disposes, so the notifier stops calling Update.
            EventLogChangesNotifier.Instance.UnRegisterObserver(this);
            base.Dispose();
        }
    }
}
