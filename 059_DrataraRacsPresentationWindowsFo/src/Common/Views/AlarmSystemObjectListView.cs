/*
 * A grid list of alarm system objects built on the shared ListView. It defines five columns, marks
 * rows whose SynchronizationState is NotExistOnPhysicalSide with red italic strikethrough text and
 * a notification image, and reports the focused object's ID as the selected row. Command state
 * changes are handled here only for Add and Delete. Adding or removing rows in place is not
 * supported, and derived views must supply how a row is updated and how a row deleted by another
 * user is shown.
 */
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Synchronization;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Commands;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using Dratara.Application.Services.Images;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public abstract partial class AlarmSystemObjectListView :
        Dratara.Presentation.WindowsForms.StandardView.Core.ListView,
        IAlarmSystemObjectListView

    {
        protected AlarmSystemObjectListView()
        {
            InitializeComponent();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Add and Delete are handled here; every other command code falls through to the base
            // handling.
            switch (command.CommandCode)
            {
                case CommonCommands.Add:
                    // The add button is hidden whatever commandState holds, so the state passed in
                    // has no effect on Add here.
                    AddButtonVisibility = BarItemVisibility.Never;
                    break;
                case CommonCommands.Delete:
                    // Delete state is applied to three places, the delete button property, the
                    // toolbar's delete button and the delete bar item, so they stay in step.
                    DeleteButtonVisibility = IsVisible(commandState);
                    ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                    barDelete.Visibility = IsVisible(commandState);
                    barDelete.Enabled = IsEnabled(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        protected override void InitGridColumns()
        {
            // The ID column gets only a width of 50 and no caption from this view; the other four
            // take their captions from this view's caption properties.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2)
            .Caption(GridColumnNameCaption)
            .Width(300)
            );
            AddColumnToGrid(GridControlHelper.CreateColumn("AlarmSystemID", 3)
            .Caption(GridColumnAlarmSystemIdCaption)
            .Width(100)
            );
            AddColumnToGrid(GridControlHelper.CreateColumn("AlarmSystemName", 4)
                .Caption(GridColumnAlarmSystemNameCaption)
                .Width(150)
            );
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 5)
            .Caption(GridColumnDescriptionCaption)
            .Width(250)
            );
        }


        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();
            // Runs after the base load; rows in the NotExistOnPhysicalSide state get the image
            // stored under this key, which is the OK status image.
            SetNotificationImageForValue(SynchronizationState.NotExistOnPhysicalSide,
                                               "DeviceObjectNotExistOnPhysicalSide",
                                               SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.OK));
        }
        protected override void ApplyStyleFormatConditions()
        {
            // Binding the notification column to SynchronizationState lets the condition below
            // compare each row's value with NotExistOnPhysicalSide.
            notificationColumn.FieldName = "SynchronizationState";
            // ApplyToRow makes the red italic strikethrough style cover the whole row, not just
            // the notification cell.
            StyleFormatCondition DeviceSystemObjectNotExistOnPhysicalSide = new StyleFormatCondition(
                FormatConditionEnum.Equal, notificationColumn, null, SynchronizationState.NotExistOnPhysicalSide)
            { ApplyToRow = true };
            DeviceSystemObjectNotExistOnPhysicalSide.Appearance.Font = new Font(AppearanceObject.DefaultFont, FontStyle.Italic | FontStyle.Strikeout);
            DeviceSystemObjectNotExistOnPhysicalSide.Appearance.ForeColor = Color.Red;
            AddStyleFormatCondition(DeviceSystemObjectNotExistOnPhysicalSide);
        }

        public override object GetSelectedRowId()
        {

            // With no focused row, or a focused row of another type, the fixed value -7000 is
            // returned instead of an ID.
            if (FocusedRow is AlarmSystemObject alarmSystemObject)
            {
                return alarmSystemObject.ID;
            }
            return -7000;
        }

        public override void AddRowAndSelectIt(object data)
        {
            // Rows cannot be added or removed in place in this view; both calls throw
            // NotSupportedException.
            throw new NotSupportedException();
        }

        public override void RemoveSelectedRow()
        {
            throw new NotSupportedException();
        }
        public IAlarmSystemObjectListViewEvents EventsHandler
        {
            // The getter casts whatever the base holds, so a handler of another type set through
            // the base throws InvalidCastException when read here.
            get { return (IAlarmSystemObjectListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Derived views must implement how a changed row is updated and how a row deleted by
        /// another user is shown.
        /// </summary>
        public abstract override void UpdateSelectedRow(object data);

        /// <summary>
        /// Caption for the AlarmSystemName column built in InitGridColumns; the AlarmSystemId
        /// caption below likewise feeds that field's column.
        /// </summary>
        public string GridColumnAlarmSystemNameCaption { get; set; }
        public string GridColumnAlarmSystemIdCaption { get; set; }
        public string GridColumnAlarmZoneCaption { get; set; }
        public string GridColumnAlarmZoneRepositoryCaption { get; set; }
        public string GridColumnAlarmZoneNullText { get; set; }

        public abstract override void ShowSelectedRowInfoDeletedByAnotherUser();
    }
}
