/*
 * Shows event log filters in a DevExpress grid list view and keeps the grid's bound collection in
 * step with add, update, remove and concurrent-delete requests from the surrounding list
 * framework. FillControls wraps the given filters in a collection that becomes the grid's data
 * source, and later row operations edit that same collection. FillControls must therefore run
 * before any row operation. The logged-on column is unbound and computed per row: it shows a
 * formatted explicit range or the name of a matching time range type, which FillTimeRangeTypes
 * supplies separately.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Collections;
using Dratara.Domain.EventLog.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using System.Drawing;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// Represents list view for event log filters
    /// </summary>
    public class EventLogFilterListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IEventLogFilterListView
    {
        private EventLogFilterCollection _eventLogFilterCollection;
        private IList<ListItem> _timeRangeTypes;

        /// <summary>
        /// Shared by column creation and the unbound-data handler, so both must use the same field
        /// name for values to appear.
        /// </summary>
        private const string LOGGED_ON_COLUMN_NAME = "LoggedOnDisplayText";       

        private System.ComponentModel.IContainer components;
        private ImageCollection imageCollectionType;

        public EventLogFilterListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The logged-on column is declared unbound, so the grid asks
        /// OnGridViewCustomUnboundColumnData for each of its cell values instead of reading a
        /// property.
        /// </summary>
        protected override void InitGridColumns()
        {
            // ID
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1)
                .Caption("ID")
                .Width(50));

            // DisplayName
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName", 2)
                .Caption(this.GridColumnNameCaption)
                .Width(300));

            // LoggedON
            AddColumnToGrid(GridControlHelper.CreateColumn(LOGGED_ON_COLUMN_NAME, 3)
                .Caption(this.GridColumnLoggedOnCaption)
                .UnboundType(UnboundColumnType.String)
                .Width(350));

            //  filler, because of predefined class EventLogFilter
            AddColumnToGrid(GridControlHelper.CreateColumn("emptycolumn", 4)
                .ShowCaption(false)
                .Width(300));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Calls for command code 1 are ignored, so the base class never changes that command's
            // state in this view.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public override object GetSelectedRowId()
        {
            if (this.FocusedRow is EventLogFilter)
                return ((EventLogFilter) this.FocusedRow).ID;

            // Returned when the focused row is not an EventLogFilter, including when nothing is
            // focused.
            return -7000;
        }


        public override void UpdateSelectedRow(object data)
        {
            if (!(data is EventLogFilter))
                throw new ArgumentException("Invalid param type", nameof(data));

            var eventLogFilter = data as EventLogFilter;

            // Single throws unless exactly one filter has the given ID. The match is then replaced
            // at its own index, so the row keeps its position in the grid.
            _eventLogFilterCollection[_eventLogFilterCollection.IndexOf(_eventLogFilterCollection.Single(ap => ap.ID == eventLogFilter.ID))] = eventLogFilter;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is EventLogFilter))
                throw new ArgumentException("Invalid param type", nameof(data));

            _eventLogFilterCollection.Add(data as EventLogFilter);

            // Focuses the last grid row after the new filter is added.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _eventLogFilterCollection.Remove(this.FocusedRow as EventLogFilter);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var ap = this.FocusedRow as EventLogFilter;
            ap.ConcurrencyState = EntityConcurrencyState.Deleted;

            // Refreshes the bound grid so the row's changed concurrency state is displayed.
            _eventLogFilterCollection.ResetBindings();
        }

        protected override void OnGridViewCustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                var filter = e.Row as EventLogFilter;
                if (filter == null)
                {
                    return;
                }
                if (e.Column.FieldName.Equals(LOGGED_ON_COLUMN_NAME))
                {
                    // Type 6 uses the filter's own start and end values instead of a named type.
                    if (filter.TimeRangeType == 6)
                    {
                        e.Value = TimeRangeFormater.Format(filter.TimeRangeStart, filter.TimeRangeEnd);
                        return;
                    }
                    // Until FillTimeRangeTypes has run, non-6 rows leave the cell empty.
                    if (_timeRangeTypes == null)
                        return;

                    // Each item's Value string is parsed as a byte and compared with the filter's
                    // type. For example, Value "3" matches TimeRangeType 3. If no item matches,
                    // the cell stays empty.
                    var selectedFilter = _timeRangeTypes.FirstOrDefault(type => Byte.Parse(type.Value) == filter.TimeRangeType);
                    if (selectedFilter != null)
                    {
                        e.Value = selectedFilter.Name;
                    }
                }
            }
        }

        #region IEventLogFilterListView Members

        public IEventLogFilterListViewEvents EventsHandler
        {
            // The base handler is cast to the event-log interface, so it must have been set to an
            // object implementing it.
            get { return (IEventLogFilterListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(EventLogFilter[] eventLogFilters)
        {
            _eventLogFilterCollection = new EventLogFilterCollection(eventLogFilters.ToList());
            // The grid is bound to the new collection instance, which replaces any earlier one.
            base.DataSource = _eventLogFilterCollection;
        }

        public void FillTimeRangeTypes(IList<ListItem> timeRangeTypes)
        {
            _timeRangeTypes = timeRangeTypes;
        }

        public void OnTestCommand()
        {
            // Nothing happens when no events handler is assigned.
            EventsHandler?.OnTestCommand();
        }

        public string GridColumnLoggedOnCaption { get; set; }

        #endregion


        public override void DisposeView()
        {
            // Detaches the unbound-data handler before base disposal, so the grid stops requesting
            // computed values from this view.
            this.gridView.CustomUnboundColumnData -= base.GridViewCustomUnboundColumnData;
            base.DisposeView();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventLogFilterListView));
            this.imageCollectionType = new ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionType)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            // 
            // imageCollectionType
            // 
            this.imageCollectionType.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("imageCollectionType.ImageStream")));
            this.imageCollectionType.Images.SetKeyName(0, "Info-Shield_16x16.png");
            this.imageCollectionType.Images.SetKeyName(1, "Warning-Shield_16x16.png");
            this.imageCollectionType.Images.SetKeyName(2, "Error-Shield_16x16.png");
            this.imageCollectionType.Images.SetKeyName(3, "high.gif");
            // 
            // EventLogFilterListView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "EventLogFilterListView";
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionType)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
