/*
 * Lists attendance zones in a grid and adds a show-attendance-monitoring action to both the
 * toolbar and the row popup menu. The constructor builds the two bar items, OnViewLoaded wires
 * their clicks and captions, and a click is passed on to the events handler. FillControls binds an
 * AttendanceZoneCollection, which the add, update and remove methods then change directly.
 * FillMonitoringTimeRanges supplies the lookup that turns a zone's MonitoringTime value into
 * display text. The Select command's state governs whether the monitoring items are enabled and
 * visible.
 */
using System;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using Dratara.Application.Services.Images;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class AttendanceZoneListView :
                                            ListView,
                                            IAttendanceZoneListView
    {
        /// <summary>
        /// Bound list that the row methods mutate; it is null until FillControls is called.
        /// </summary>
        private AttendanceZoneCollection _attendanceZoneCollection;
        private BarButtonItem _toolbarItemShowAttendanceMonitoring;
        private BarItem _popupMenuItemShowAttendanceMonitoring;
        /// <summary>
        /// Lookup editor for the MonitoringTime column; it is created in InitGridColumns and filled
        /// later by FillMonitoringTimeRanges.
        /// </summary>
        private RepositoryItemLookUpEdit _monitoringTimeRepositoryItem;

        public AttendanceZoneListView()
        {
            InitializeComponent();
            // The items are created here, before any caller can set ButtonAttendanceMonitoreText,
            // so their captions start from its default and are set again in OnViewLoaded.
            CreateShowAttendanceMonitoringItem();
        }

        #region View implementation
        private void CreateShowAttendanceMonitoringItem()
        {
            // Both items get the image the system image service returns for the attendance zone
            // object type.
            _toolbarItemShowAttendanceMonitoring = ListControlToolbar.AddBarButton("toolbarItemShowAttendanceMonitoring",
                                                                    ButtonAttendanceMonitoreText,
                                                                    (int)ToolbarImageIndex.ShowMonitoring, 
                                                                    SystemImageService.GetSvgSystemObjectImage((short)SystemObjectTypes.AttendanceZone, 30).ToBitmap(), 
                                                                    true);

            _popupMenuItemShowAttendanceMonitoring = AddBarItemToPopUpMenu("popupMenuItemShowAttendanceMonitoring",
                                                                    ButtonAttendanceMonitoreText,
                                                                    (int)ToolbarImageIndex.ShowMonitoring, 
                                                                    SystemImageService.GetSvgSystemObjectImage((short)SystemObjectTypes.AttendanceZone, 30).ToBitmap(),
                                                                    true);
        }

        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();
            // Both items share one click handler, so the toolbar and the popup menu trigger the
            // same command.
            _toolbarItemShowAttendanceMonitoring.ItemClick += BtnShowAttendanceMonitoringItemClick;
            _popupMenuItemShowAttendanceMonitoring.ItemClick += BtnShowAttendanceMonitoringItemClick;
            // Re-applied now so that text set on the property after construction reaches both
            // items.
            _toolbarItemShowAttendanceMonitoring.Caption = ButtonAttendanceMonitoreText;
            _popupMenuItemShowAttendanceMonitoring.Caption = ButtonAttendanceMonitoreText;
        }

        private void BtnShowAttendanceMonitoringItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAttendanceMonitoringCommand();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            // The lookup is built over the Key and Value members of the pairs given to
            // FillMonitoringTimeRanges, so a stored MonitoringTime number is shown as its paired
            // text.
            _monitoringTimeRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Value", "Key");
            AddColumnToGrid(GridControlHelper.CreateColumn("MonitoringTime", 3).RepositoryItem(_monitoringTimeRepositoryItem)
                .Caption(GridColumnMonitoringTimeCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4).Caption(GridColumnDescriptionCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("EntryPoints", 5).Caption(GridColumnEntryPointsCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("ExitPoints", 6).Caption(GridColumnExitPointsCaption).Width(200));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // The monitoring items follow the Select command's state; this case does not call
                // the base, so the base's own Select handling is skipped.
                case (Int16)StandardCommands.Select:
                    _toolbarItemShowAttendanceMonitoring.Enabled = IsEnabled(commandState);
                    _toolbarItemShowAttendanceMonitoring.Visibility = IsVisible(commandState);
                    _popupMenuItemShowAttendanceMonitoring.Enabled = IsEnabled(commandState);
                    _popupMenuItemShowAttendanceMonitoring.Visibility = IsVisible(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion

        #region IAttendanceZoneListView implementation

        public override Object GetSelectedRowId()
        {
            if (FocusedRow is AttendanceZone attendanceZone)
            {
                return attendanceZone.ID;
            }

            // Returned instead of null when no AttendanceZone row is focused.
            return -7000;
        }

        public override void UpdateSelectedRow(Object data)
        {
            if ((data is AttendanceZone) == false)
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }
            var attendanceZone = data as AttendanceZone;
            // Single throws unless exactly one zone has this ID; the entry at that index is
            // swapped for the new object.
            _attendanceZoneCollection[_attendanceZoneCollection.IndexOf(_attendanceZoneCollection.Single(ap => ap.ID == attendanceZone.ID))] = attendanceZone;
        }

        public override void AddRowAndSelectIt(Object data)
        {
            if ((data is AttendanceZone) == false)
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }
            // Add appends at the end, so MoveLast focuses the row just added.
            _attendanceZoneCollection.Add(data as AttendanceZone);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removing the zone from the bound collection is what takes the row out of the grid.
            _attendanceZoneCollection.Remove(FocusedRow as AttendanceZone);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AttendanceZone).State = EntityState.Deleted;
            // The zone is only marked Deleted, not removed; ResetBindings makes bound controls
            // re-read the list so the new state shows.
            _attendanceZoneCollection.ResetBindings();
        }

        public IAttendanceZoneListViewEvents EventsHandler
        {
            // The cast throws if the base holds a handler of another type.
            get { return (IAttendanceZoneListViewEvents)base.EventsHandler; }
            set {  base.EventsHandler = value; }
        }

        public void FillControls(AttendanceZone[] attendanceZones)
        {
            _attendanceZoneCollection = new AttendanceZoneCollection(attendanceZones.ToList());
            DataSource = _attendanceZoneCollection;
        }

        public void FillMonitoringTimeRanges(IList<KeyValuePair<Int32, String>> timeRanges)
        {
            _monitoringTimeRepositoryItem.DataSource = timeRanges;
        }
        #endregion

        public void OnTestCommand()
        {
            // Without a handler the command is silently dropped.
            EventsHandler?.OnTestCommand();
        }

        public void OnShowAttendanceMonitoringCommand()
        {
            EventsHandler?.OnShowAttendanceMonitoringCommand();
        }

        #region Properties

        public String GridColumnMonitoringTimeCaption { get; set; }

        public String GridColumnEntryPointsCaption { get; set; }

        public String GridColumnExitPointsCaption { get; set; }

        public String ButtonAttendanceMonitoreText { get; set; }

        #endregion
    }
}
