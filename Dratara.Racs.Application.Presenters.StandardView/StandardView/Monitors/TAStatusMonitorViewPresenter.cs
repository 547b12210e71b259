/*
 * Drives the attendance status monitor. Loading fills the zone list and selects its first zone,
 * offers the fixed backward hours, hides the visitor and asset options, checks the group filter
 * and fills its list, and turns off the layout buttons; it then runs the zone handler itself. The
 * zone handler and the load command both only clear the statuses grid. The load button follows
 * whether a zone is chosen. The report's period and zone name are read from the view when it is
 * asked for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The time and attendance statuses of an attendance zone over the hours back chosen, for the groups or
    /// persons chosen. A status (TAStatusData) holds nothing in the tree, so loading empties the list and fills
    /// none; the report names the zone and the period.
    /// </summary>
    [ViewPresenter]
    public class TAStatusMonitorViewPresenter : BaseViewPresenter<ITAStatusMonitorView>, ITAStatusMonitorViewPresenter, ITAStatusMonitorViewEvents
    {
        /// <summary>The hours back offered.</summary>
        private static readonly int[] BackwardHours = { 1, 2, 4, 8, 12, 24 };

        public TAStatusMonitorViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AttendanceZone;

        /// <summary>
        /// The view under its monitor interface; null if View is of another type.
        /// </summary>
        private ITAStatusMonitorView MonitorView
        {
            get { return View as ITAStatusMonitorView; }
        }

        public override void OnLoaded()
        {
            var view = MonitorView;
            view.FillAttendanceZones(Services.Data<IAttendanceZoneProxyService>().GetAll());
            // The view raises no zone-changed event here, so the zone handler is called directly
            // at the end of loading instead.
            view.SelectFirstAttendanceZoneWithoutRaisingEvent();
            view.FillBackwardMonitoringTime(BackwardHours);
            view.HideVisitorAndAssetOptions();
            // The filter is checked first so that the handler called next reads the filter now in
            // force and fills its list.
            view.CheckGroupFilter();
            OnSelectedFilterObjectChanged();
            // Both layout buttons stay off because this presenter's layout handlers do nothing.
            view.SetSaveLayoutButtonEnabled(false);
            view.SetRestoreLayoutButtonEnabled(false);
            OnAttendanceZoneChanged();
        }

        public void OnAttendanceZoneChanged()
        {
            MonitorView.ClearStatusesGrid();
            // With no zones to select, AttendanceZoneId is null and loading stays disabled until a
            // zone is picked.
            MonitorView.LoadButtonEnabled(MonitorView.AttendanceZoneId != null);
        }

        /// <summary>The groups or the persons, as the filter chooses.</summary>
        public void OnSelectedFilterObjectChanged()
        {
            var view = MonitorView;
            // Persons are read with the session token and groups without it. Both are cast to
            // NamedEntityBase, so the view gets one list type either way.
            IList<NamedEntityBase> objects = view.IsPersonFilterSelected
                ? Services.Data<IAccessUserPersonProxyService>().GetAllListItems(CurrentSessionToken).Cast<NamedEntityBase>().ToList()
                : Services.Data<IAccessUserGroupProxyService>().GetAllListItems().Cast<NamedEntityBase>().ToList();
            view.FillObjects(objects, true);
        }

        public void OnLoadCommand()
        {
            MonitorView.ClearStatusesGrid();
        }

        public void OnReportCommand()
        {
            var zoneId = MonitorView.AttendanceZoneId;
            var now = DateTime.Now;
            // The period ends now and starts the chosen hours earlier. With 8 hours chosen at
            // 14:30, it runs from 06:30 to 14:30, both in the culture's short "g" format. With no
            // zone the name is empty. An unknown zone ID gives a null name.
            MonitorView.ShowReport(now.AddHours(-MonitorView.BackwardMonitoringTime).ToString("g"), now.ToString("g"),
                zoneId == null ? string.Empty : Services.Data<IAttendanceZoneProxyService>().GetById(zoneId.Value)?.Name,
                CurrentOperator?.Name, now.ToString("g"), string.Empty);
        }

        /// <summary>
        /// The row, layout and test handlers do nothing in this monitor.
        /// </summary>
        public void OnSelectedRowChanged()
        {
        }

        public void OnListLayoutChanged()
        {
        }

        public void OnRestoreColumnsCommand()
        {
        }

        public void OnSaveLayout()
        {
        }

        public void OnTestCommand()
        {
        }
    }
}
