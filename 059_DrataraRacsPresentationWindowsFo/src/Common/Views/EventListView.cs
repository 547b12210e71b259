/*
 * Shows event definitions in a DevExpress grid bound to an EventCollection built from the array
 * passed to FillControls. InitGridColumns creates the columns and their combo-box and lookup
 * editors. The Fill* methods then load those editors with severities, notify levels, categories,
 * filters and schedules, so they depend on InitGridColumns having run first. Row edits change the
 * bound collection rather than the grid itself. Selection changes and the test command are passed
 * to EventsHandler, and notify-level cells of events that are not notifiable are drawn greyed out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Collections;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.ValueObjects;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using ImageHelper = Dratara.Presentation.Utils.Helpers.ImageHelper;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
	public class EventListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IEventListView, IEventListViewEvents
	{
		#region Private Members

	    /// <summary>
	    /// Backing list for the grid. FillControls replaces it, and the row methods change it in
	    /// place, so those methods need FillControls to have run.
	    /// </summary>
	    private EventCollection _eventCollection;
		
		private RepositoryItemPictureEdit _iconRepositoryItem;
		private RepositoryItemImageComboBox _severityRepositoryItem;
		private RepositoryItemImageComboBox _categoryRepositoryItem;
		/// <summary>
		/// Shared by InitGridColumns and OnGridViewCustomDrawCell, so the custom drawing finds the
		/// same column the grid created.
		/// </summary>
		private static String EVT_NOTIFYLEVEL_FIELDNAME = "NotifyLevel";
		private RepositoryItemImageComboBox _levelsRepositoryItem;
		private RepositoryItemLookUpEdit _notifyFilterRepositoryItem;
		private RepositoryItemLookUpEdit _notifyScheduleRepositoryItem;
		
		#endregion
		
		#region Public Methods

		public EventListView()
		{
			InitializeComponent();
            ListControlToolbar.btnSelectAll.Visibility = BarItemVisibility.Always;
		    // Grid selection changes go through OnSelectionChanged to EventsHandler, when one is
		    // set.
		    gridView.SelectionChanged += SelectionChanged;
		}

        /// <summary>
        /// Returns true at the first selected row that is a user event, and false when the
        /// selection is empty or holds none.
        /// </summary>
        private bool SelectionContainsModifiyableRow()
        {
            int[] rowHandles = gridView.GetSelectedRows();
            foreach (int rowHandle in rowHandles)
            {           
                var row = gridView.GetRow(rowHandle) as Event;
                if (row.IsUserEvent)
                    return true;
            }

            return false;
        }

        private void SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            OnSelectionChanged();
        }

		#endregion

		#region Protected methods

		protected override void InitGridColumns()
		{
			// Columns bind to Event properties by name. The captions are read once here, so
			// caption properties set later do not change the headers.
			AddColumnToGrid(GridControlHelper.CreateColumn("DisplayCode", 2).Caption(GridColumnCodeCaption).Width(50));
			AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName", 4).Caption(GridColumnNameCaption).Width(250));

			// Severity and notify level use image combo boxes with HTML drawing turned off, filled
			// later by FillEventSeverities and FillEventNotifyLevels.
			_severityRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
			_severityRepositoryItem.AllowHtmlDraw = DefaultBoolean.False;
			AddColumnToGrid(GridControlHelper.CreateColumn("Severity", 5).Caption(GridColumnSeverityCaption).Width(100).RepositoryItem(_severityRepositoryItem));

			// The category combo takes its images from _categoryComboBoxImages, so the index of
			// each item refers to a swatch that FillCategoryGridColumn adds.
			_categoryRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(_categoryComboBoxImages);
			_categoryRepositoryItem.NullText = GridColumnNoneCaption;
			AddColumnToGrid(GridControlHelper.CreateColumn("DefaultCategoryID", 6).Caption(GridColumnDefaultCategoryCaption).Width(100).RepositoryItem(_categoryRepositoryItem));

			AddColumnToGrid(GridControlHelper.CreateColumn("DisplayDescription", 7).Caption(GridColumnDescriptionCaption).Width(250));
			AddColumnToGrid(GridControlHelper.CreateColumn("Sound", 8).Caption(GridColumnSoundCaption).Width(50));
			AddColumnToGrid(GridControlHelper.CreateColumn("Alarm", 9).Caption(GridColumnAlarmCaption).Width(50));

			AddColumnToGrid(GridControlHelper.CreateColumn("ActionNames", 10).Caption(GridColumnActionsCaption).Width(100));

			_levelsRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
			_levelsRepositoryItem.AllowHtmlDraw = DefaultBoolean.False;
			AddColumnToGrid(GridControlHelper.CreateColumn(EVT_NOTIFYLEVEL_FIELDNAME, 11).Caption(GridColumnNotifyLevelCaption).Width(100).RepositoryItem(_levelsRepositoryItem));

			// Filter and schedule lookups show "Name" and store "ID". A null ID shows
			// GridColumnNoneCaption.
			_notifyFilterRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0);
			_notifyFilterRepositoryItem.NullText = GridColumnNoneCaption;
			AddColumnToGrid(GridControlHelper.CreateColumn("NotifyFilterID", 12).Caption(GridColumnNotifyFilterCaption).Width(100).RepositoryItem(_notifyFilterRepositoryItem));

			_notifyScheduleRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0);
			_notifyScheduleRepositoryItem.NullText = GridColumnNoneCaption;
            AddColumnToGrid(GridControlHelper.CreateColumn("NotifyScheduleID", 13).Caption(GridColumnNotifyScheduleCaption).Width(100).RepositoryItem(_notifyScheduleRepositoryItem));
		}
		
		public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
		{
            // The select-all button is made visible again on every state update, whatever command
            // is passed.
            ListControlToolbar.btnSelectAll.Visibility = BarItemVisibility.Always;

			// Command code 1 is ignored here, so the base class never updates its state. All other
			// codes go to the base implementation.
			switch (command.CommandCode)
			{
			    case 1:
			        break;
			    default:
			        base.SetCommandState(command, commandState);
			        break;
			}
		}

		public override Object GetSelectedRowId()
		{
			// Gives the Code of the focused event, or -7000 when the focused row is not an Event.
			Event _event = FocusedRow as Event;
			if (_event != null)
				return _event.Code;
			return -7000;
		}

        /// <summary>
        /// Collects the Code of each selected row in the order the grid returns them. The list is
        /// empty when nothing is selected.
        /// </summary>
        public List<Int32> GetSelectedRowsCodes()
        {
            List<Int32> codes = new List<Int32>();
            int[] rowHandles = gridView.GetSelectedRows();
            foreach (int rowHandle in rowHandles)
            {
                var row = gridView.GetRow(rowHandle) as Event;
                codes.Add(row.Code);
            }

            return codes;
        }

		public override void UpdateSelectedRow(Object data)
		{
			if (!(data is Event))
				throw new ArgumentException("Invalid param type", "data");

			Event _event = data as Event;
			// Single finds the one event with the same Code and throws if none or several match.
			// The slot at its index is overwritten with the new instance. For example, with codes
			// [5, 9, 12], updating code 9 replaces index 1.
			_eventCollection[_eventCollection.IndexOf(_eventCollection.Single(eventLog => eventLog.Code == _event.Code))] = _event;
		}

		public override void AddRowAndSelectIt(Object data)
		{
			if (!(data is Event))
				throw new ArgumentException("Invalid param type", "data");

			// Appends to the bound collection, then MoveLast moves focus to the last grid row.
			_eventCollection.Add(data as Event);
			MoveLast();
		}

		public override void RemoveSelectedRow()
		{
			_eventCollection.Remove(FocusedRow as Event);
		}

		/// <summary>
		/// The row stays in the collection and is only marked Deleted. ResetBindings makes the grid
		/// re-read the rows so the new state is shown.
		/// </summary>
		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			(FocusedRow as Event).ConcurrencyState = ConcurrencyState.Deleted;
			_eventCollection.ResetBindings();
		}
			
		protected override void OnGridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			// Base drawing runs for every cell before the notify-level override below.
			base.OnGridViewCustomDrawCell(sender, e);

			if (EVT_NOTIFYLEVEL_FIELDNAME.Equals(e.Column.FieldName))
			{
				var eventRow = gridView.GetRow(e.RowHandle) as Event;
				if (eventRow == null)
				{
					return;
				}

				// For an event that is not notifiable, the level text is replaced with
				// NotSupportedText in grey italics.
				if (!(eventRow.IsNotifiable()))
				{
					e.DisplayText = e.DisplayText = NotSupportedText;
					e.Appearance.FontStyleDelta = FontStyle.Italic;
					e.Appearance.ForeColor = Color.Gray;
				}
			}
		}

		#endregion

		#region IEventListView Members

		/// <summary>
		/// Hides the base property. The getter uses as, so it returns null when the handler does
		/// not implement IEventListViewEvents.
		/// </summary>
		public new IEventListViewEvents EventsHandler
		{
			get { return base.EventsHandler as IEventListViewEvents; }
			set { base.EventsHandler = value; }
		}

		ImageCollection imageCollectionType;

		public void FillControls(Event[] events)
		{
            // Builds a new collection on each call, so the grid binds to the new list and the
            // previous one is dropped.
            _eventCollection = new EventCollection(events.ToList());
			DataSource = _eventCollection;
		}

	    public bool IsSelectionContainsRemovableRow
	    {
	        get 
            {
	            return SelectionContainsModifiyableRow();
	        }
	    }

	    public void FillCategoryGridColumn(IList<EventLogEntryCategory> categories)
		{
			// Items and images are cleared together so that item image indexes stay in step with
			// the swatches.
			_categoryRepositoryItem.Items.Clear();
			_categoryComboBoxImages.Clear();

			foreach (var category in categories)
			{
				// The category colour is an ARGB integer. A null colour gives 0, which is fully
				// transparent black.
				Color backColor = Color.FromArgb(category.Color.HasValue ? category.Color.Value : 0);
				// Builds a 16x16 swatch with a 2-pixel border in a darker shade. Images.Add
				// returns the index the item then uses. The item value is category.ID, which
				// matches the DefaultCategoryID column.
				int index = _categoryComboBoxImages.Images.Add(ImageHelper.AddBorder(ImageHelper.CreateBitmapFromColor(backColor, 16, 16), ControlPaint.Dark(backColor), 2));
				_categoryRepositoryItem.Items.Add(new ImageComboBoxItem(category.DisplayName, category.ID, index));
			}
		}

		public void FillEventSeverities(IList<ListItem> severities)
		{
			_severityRepositoryItem.AddItemsFromListItems(severities, typeof(byte), true);
		}

		public void FillEventNotifyLevels(IList<ListItem> levels)
		{
			_levelsRepositoryItem.AddItemsFromListItems(levels, typeof(byte), true);
		}

		public void FillEventNotifyFilters(IList<Dratara.Domain.EventLog.Entities.EventLogFilter> filters)
		{
			// The lookup binds straight to the list, matching rows by ID and showing Name as set
			// in InitGridColumns.
			_notifyFilterRepositoryItem.DataSource = filters;
		}

		public void FillEventNotifySchedules(IList<Dratara.Domain.Common.Entities.Schedule> schedules)
		{
			_notifyScheduleRepositoryItem.DataSource = schedules;
		}

		public void OnTestCommand()
		{
			// Without a handler the command is silently dropped.
			if (EventsHandler != null)
				EventsHandler.OnTestCommand();
		}

		public void OnSelectionChanged()
		{
			if (EventsHandler != null)
				EventsHandler.OnSelectionChanged();
		}
        #endregion

        #region IEventListViewLocalizableElements Members

        /// <summary>
        /// Captions are set from outside and read by InitGridColumns, so they must be assigned
        /// before it runs to appear in the headers.
        /// </summary>
        public String GridColumnCodeCaption { get; set; }
        public String GridColumnIconCaption { get; set; }
        public String GridColumnSeverityCaption { get; set; }
        public String GridColumnDefaultCategoryCaption { get; set; }
        public String GridColumnSoundCaption { get; set; }
        public String GridColumnAlarmCaption { get; set; }
        public String GridColumnActionsCaption { get; set; }
        public String GridColumnNotifyLevelCaption { get; set; }
        public String NotSupportedText { get; set; }
        public String GridColumnNotifyFilterCaption { get; set; }
        public String GridColumnNotifyScheduleCaption { get; set; }
		public String GridColumnNoneCaption { get; set; }

		/// <summary>
		/// Created with the instance so InitGridColumns can pass it to the category combo.
		/// FillCategoryGridColumn refills it.
		/// </summary>
		private readonly ImageCollection _categoryComboBoxImages = new ImageCollection();
		
		#endregion
		
		#region Dispose

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, which owns imageCollectionType because it was
			// created with components.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Designer setup: loads imageCollectionType from resources and styles the error label. The
		/// changes are made between BeginInit/EndInit and with layout suspended.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventListView));
            this.imageCollectionType = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionType)).BeginInit();
            this.SuspendLayout();
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imageCollectionType
            // 
            this.imageCollectionType.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionType.ImageStream")));
            this.imageCollectionType.Images.SetKeyName(0, "Info-Shield_16x16.png");
            this.imageCollectionType.Images.SetKeyName(1, "Warning-Shield_16x16.png");
            this.imageCollectionType.Images.SetKeyName(2, "Error-Shield_16x16.png");
            this.imageCollectionType.Images.SetKeyName(3, "high.gif");
            // 
            // EventListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "EventListView";
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionType)).EndInit();
            this.ResumeLayout(false);
		}

		#endregion
	}
}
