using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Who is in an attendance zone and who left it: a person whose last event log entry logged at the zone's
    /// points is at an entry point is in, at an exit point out (an entry names the access point it was logged at).
    /// In monitoring mode new entries move the persons at once; in history mode the lists are as
    /// they were at the chosen moment. The lists give their reports, and a person's photo. The filter offers the
    /// persons or the user groups; the lists, as they are loaded again, keep the persons chosen or those of the
    /// groups chosen (none chosen keeps all, as the attendance report has it).
    /// </summary>
    [ViewPresenter]
    public class AttendanceMonitorViewPresenter : BaseViewPresenter<IAttendanceMonitorView>, IAttendanceMonitorViewPresenter,
        IAttendanceMonitorViewEvents, IEventLogObserver
    {
        private IList<AccessPoint> _entryPoints = new List<AccessPoint>();
        private IList<AccessPoint> _exitPoints = new List<AccessPoint>();
        private readonly Dictionary<int, AttendanceMonitorListItem> _in = new Dictionary<int, AttendanceMonitorListItem>();
        private readonly Dictionary<int, AttendanceMonitorListItem> _out = new Dictionary<int, AttendanceMonitorListItem>();
        private Func<int, bool> _chosen = personId => true;

        public AttendanceMonitorViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            EventLog = EventLogChangesNotifier.Instance;
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AttendanceZone;

        /// <summary>Where the new event log entries come from.</summary>
        public EventLogChangesNotifier EventLog { get; set; }

        private IAttendanceMonitorView MonitorView
        {
            get { return View as IAttendanceMonitorView; }
        }

        public override void OnLoaded()
        {
            var view = MonitorView;
            view.FillControls();
            view.FillAttendanceZones(Services.Data<IAttendanceZoneProxyService>().GetAll());
            var zoneId = (ViewParameters as AccessPreviewViewParameters)?.Id;
            int id;
            if (zoneId == null && int.TryParse(ViewRunParameters, out id))
                zoneId = id;
            if (zoneId != null)
                view.SetAttendanceZone(zoneId.Value);
            else
                view.SelectFirstAttendanceZoneWithoutRaisingEvent();
            OnAttendanceZoneChanged();
            EventLog.RegisterObserver(this);
        }

        public override void OnViewClosed()
        {
            EventLog.UnRegisterObserver(this);
            base.OnViewClosed();
        }

        public void OnAttendanceZoneChanged()
        {
            var zoneId = MonitorView.SelectedAttendanceZoneId;
            var zones = Services.Data<IAttendanceZoneProxyService>();
            _entryPoints = zoneId == null ? new List<AccessPoint>() : zones.GetEntryPoints(zoneId.Value);
            _exitPoints = zoneId == null ? new List<AccessPoint>() : zones.GetExitPoints(zoneId.Value);
            MonitorView.FillEntryPoints(_entryPoints);
            MonitorView.FillExitPoints(_exitPoints);
            Reload();
        }

        /// <summary>The lists from the event log, up to now or to the history's moment.</summary>
        private void Reload()
        {
            _in.Clear();
            _out.Clear();
            _chosen = ChosenPersons();
            var until = MonitorView.IsMonitoringMode ? DateTime.MaxValue : MonitorView.HistoryDateTime;
            foreach (var entry in Services.Data<IEventLogProxyService>().GetEntries(null).Where(e => e.LoggedOn <= until).OrderBy(e => e.LoggedOn).ThenBy(e => e.ID))
                Move(entry);
            MonitorView.FillInUsers(_in.Values.ToList());
            MonitorView.FillOutUsers(_out.Values.ToList());
            SetCounts();
        }

        /// <summary>Whether a person is kept, as the filter chooses persons or groups when the lists are loaded.</summary>
        private Func<int, bool> ChosenPersons()
        {
            var view = MonitorView;
            var chosen = view.IsPersonFilterSelected || view.IsGroupFilterSelected ? view.SelectedObjectsIdentifiers : null;
            if (chosen == null || chosen.Length == 0)
                return personId => true;
            if (view.IsPersonFilterSelected)
                return chosen.Contains;
            var groupOf = Services.Data<IAccessUserPersonProxyService>().GetAllListItems().ToDictionary(p => p.ID, p => p.GroupID);
            return personId => groupOf.TryGetValue(personId, out var group) && group != null && chosen.Contains(group.Value);
        }

        private void SetCounts()
        {
            MonitorView.SetInUsersCount(_in.Count);
            MonitorView.SetOutUsersCount(_out.Count);
        }

        /// <summary>
        /// Puts the person of the entry in or out, as the entry's access point is an entry or an exit point of
        /// the zone; null when the entry moves nobody, else the item with whether it went in.
        /// </summary>
        private Tuple<AttendanceMonitorListItem, bool, AttendanceMonitorListItem> Move(EventLogEntry entry)
        {
            if (entry.PersonID == null || entry.AccessPointID == null || !_chosen(entry.PersonID.Value))
                return null;
            var entryPoint = _entryPoints.FirstOrDefault(p => p.ID == entry.AccessPointID);
            var exitPoint = _exitPoints.FirstOrDefault(p => p.ID == entry.AccessPointID);
            var point = entryPoint ?? exitPoint;
            if (point == null)
                return null;
            var personId = entry.PersonID.Value;
            AttendanceMonitorListItem previous;
            if (!_in.TryGetValue(personId, out previous))
                _out.TryGetValue(personId, out previous);
            _in.Remove(personId);
            _out.Remove(personId);
            var name = previous?.UserName ?? Services.Data<IAccessUserPersonProxyService>().GetById(personId)?.Name;
            var item = new AttendanceMonitorListItem(personId, (short)RacsSystemObjectCodes.AccessUserPerson, name, point.Name, entry.LoggedOn);
            (entryPoint != null ? _in : _out)[personId] = item;
            return Tuple.Create(item, entryPoint != null, previous);
        }

        public void Update(IList<EventLogEntry> newEntries)
        {
            var view = MonitorView;
            if (view == null || !view.IsMonitoringMode)
                return;
            var moves = newEntries.Select(Move).Where(m => m != null).ToList();
            ViewThread.Run(view, () =>
            {
                foreach (var moved in moves)
                {
                    if (moved.Item3 != null)
                    {
                        view.RemoveInUser(moved.Item3);
                        view.RemoveOutUser(moved.Item3);
                    }
                    if (moved.Item2)
                        view.AddInUser(moved.Item1);
                    else
                        view.AddOutUser(moved.Item1);
                }
                SetCounts();
            });
        }

        public void OnViewModeChanged()
        {
            MonitorView.ShowHistoryOptions(!MonitorView.IsMonitoringMode);
            Reload();
        }

        public void OnRefreshInCommand()
        {
            Reload();
        }

        public void OnRefreshOutCommand()
        {
            Reload();
        }

        public void OnApplySettingsCommand()
        {
            Reload();
        }

        /// <summary>The selected persons leave the list of those in (the event log keeps their entries).</summary>
        public void OnDeleteInCommand()
        {
            var items = MonitorView.SelectedItemsOnListIn?.ToList() ?? new List<AttendanceMonitorListItem>();
            foreach (var item in items)
                _in.Remove(item.UserId);
            MonitorView.RemoveInUsers(items);
            SetCounts();
        }

        public void OnReportInCommand()
        {
            MonitorView.ShowInReport(Caption, string.Empty, CurrentOperator?.Name, DateTime.Now.ToString("g"), ZoneName());
        }

        public void OnReportOutCommand()
        {
            MonitorView.ShowOutReport(Caption, string.Empty, CurrentOperator?.Name, DateTime.Now.ToString("g"), ZoneName());
        }

        private string ZoneName()
        {
            var zoneId = MonitorView.SelectedAttendanceZoneId;
            return zoneId == null ? string.Empty : Services.Data<IAttendanceZoneProxyService>().GetById(zoneId.Value)?.Name;
        }

        public void OnShowUserPhotoInZone()
        {
            ShowPhoto(MonitorView.SelectedItemOnListIn);
        }

        public void OnShowUserPhotoOutZone()
        {
            ShowPhoto(MonitorView.SelectedItemOnListOut);
        }

        private void ShowPhoto(AttendanceMonitorListItem item)
        {
            if (item == null)
                return;
            MonitorView.ShowUserPhoto(Services.Data<IAccessUserPersonProxyService>().GetPhoto(item.UserId), "person_grey", item.UserName, string.Empty, "Close");
        }

        /// <summary>The persons or the user groups to choose from, all chosen, when the filter is on them.</summary>
        public void OnSelectedFilterObjectChanged()
        {
            var view = MonitorView;
            view.FillObjects(view.IsPersonFilterSelected
                ? Services.Data<IAccessUserPersonProxyService>().GetAllListItems(CurrentSessionToken).Cast<NamedEntityBase>().ToList()
                : view.IsGroupFilterSelected
                    ? Services.Data<IAccessUserGroupProxyService>().GetAllListItems().Cast<NamedEntityBase>().ToList()
                    : new List<NamedEntityBase>(), true);
        }

        public void OnListInLayoutChanged()
        {
        }

        public void OnListOutLayoutChanged()
        {
        }

        public void OnListOutLayoutRestored()
        {
        }

        public void OnListInLayoutRestored()
        {
        }

        public void OnListInLayoutSaved()
        {
        }

        public void OnListOutLayoutSaved()
        {
        }

        public void OnListInSelectionChanged()
        {
        }

        public void OnCheckMinDurationOfStayCheckedChanged()
        {
        }

        public void OnCheckMaxDurationOfStayCheckedChanged()
        {
        }

        public void OnMinDurationOfStayEditValueChanged()
        {
        }

        public void OnMaxDurationOfStayEditValueChanged()
        {
        }

        public void OnTestCommand()
        {
        }
    }
}
