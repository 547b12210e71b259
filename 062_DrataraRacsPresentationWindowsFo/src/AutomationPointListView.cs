/*
 * A grid list of automation points with an extra remote-command action on the toolbar and the row
 * popup menu. The presenter is expected to call InitGridColumns through the base list before the
 * Fill methods, because the combo and lookup editors that FillRepositories fills are created
 * there. FillControls then wraps the points in a collection that becomes the grid's data source.
 * The row operations (update, add, remove, mark deleted) all change that collection. Clicks and
 * test requests are passed to the presenter through EventsHandler, which is skipped while it is
 * null. A flag keeps the access-controller column removed across column rebuilds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Components.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class AutomationPointListView : ListView, IAutomationPointListView
	{
		/// <summary>
		/// Field name shared by the column definition, the initial hiding, and the show and remove
		/// lookups, so all of them refer to the same grid column.
		/// </summary>
		const string ACCESS_CONTROLLER_COLUMN_FIELD_NAME = "AccessControllerName";

		/// <summary>
		/// Backing list for the grid, replaced by each FillControls call. It is null until then, so
		/// the row operations below need FillControls to have run first.
		/// </summary>
		AutomationPointCollection _automationPointCollection;
		RepositoryItemImageComboBox _schedulesRepositoryItem;
		RepositoryItemImageComboBox _defaultStateRepositoryItem;
		RepositoryItemImageComboBox _switchingTimeUnitRepositoryItem;
		RepositoryItemImageComboBox _delayBeforeSwitchingUnitRepositoryItem;
		private BarButtonItem _toolbarItemRemoteCommand;
		private BarItem _popupMenuItemRemoteCommand;
		private RepositoryItemLookUpEdit _keypadShortcutRepositoryItem;

		protected GridColumn LcdMessageGridColumn;
		protected GridColumn KeypadShortcutGridColumn;

		/// <summary>
		/// Set once by HideAccessControllerColumn and never cleared. ReInitColumns reads it so the
		/// column stays removed after columns are rebuilt.
		/// </summary>
		private bool _isAccessControllerHidden;

		private IContainer components;

		public AutomationPointListView()
		{
			InitializeComponent();

			CreateRemoteCommandItem();
			InitializeKeypadShortcutRepositoryItem();
		}

		private void InitializeKeypadShortcutRepositoryItem()
		{
			// Lookup editor built with the field names Name and Value. The popup lists only the
			// Name column and has no header.
			_keypadShortcutRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "Value");
			_keypadShortcutRepositoryItem.ShowHeader = false;
			_keypadShortcutRepositoryItem.PopupSizeable = false;
			_keypadShortcutRepositoryItem.PopulateColumns();
			_keypadShortcutRepositoryItem.Columns.Clear();
			_keypadShortcutRepositoryItem.Columns.Add(new LookUpColumnInfo("Name"));
		}

		private void CreateRemoteCommandItem()
		{
			// Create Toolbar item
			_toolbarItemRemoteCommand = ListControlToolbar.AddBarButton("_toolbarItemRemoteCommand", "Remote command",
				4, null, true, BarItemLinkAlignment.Default);
			// The toolbar button and the popup item carry the same caption and image, and both
			// lead to the same handler once OnViewLoaded has subscribed them.
			_toolbarItemRemoteCommand.SetSvgImage(Dratara.Domain.Core.RacsSystemObjectCodes.RemoteCommand);

			// Add popup menu item
			_popupMenuItemRemoteCommand = AddBarItemToPopUpMenu("_popupMenuItemRemoteCommand", "Remote command",
				4, null, true);
			_popupMenuItemRemoteCommand.SetSvgImage(Dratara.Domain.Core.RacsSystemObjectCodes.RemoteCommand);
		}

		protected override void OnViewLoaded()
		{
			base.OnViewLoaded();

			// Subscribe ToolbarItem click
			_toolbarItemRemoteCommand.ItemClick += BtnRemoteCommandItemClick;

			// Subscribe PopupMenuItem click
			_popupMenuItemRemoteCommand.ItemClick += BtnRemoteCommandItemClick;
		}

		void BtnRemoteCommandItemClick(object sender, ItemClickEventArgs e)
		{
			OnExecuteRemoteCommand();
		}

		#region IAutomationPointListView Members

		new public IAutomationPointListViewEvents EventsHandler
		{
			get
			{
				// The base handler is cast through object to this view's event interface. The cast
				// throws if the assigned handler does not implement it.
				return (IAutomationPointListViewEvents)(object)base.EventsHandler;
			}
			set
			{
				base.EventsHandler = value;
			}
		}

		public void FillControls(AutomationPoint[] automationPoints)
		{
			// Instantiate collection
			_automationPointCollection = new AutomationPointCollection(automationPoints.ToList());

			this.DataSource = _automationPointCollection;
		}

		public void FillRepositories(IList<ListItem> timeUnits, IList<ListItem> defaultModes, IList<Schedule> scheduleModes)
		{
			// Both time-unit columns share the same list but use separate editors, with values
			// typed as byte. Default-state values are typed as int.
			_switchingTimeUnitRepositoryItem.AddItemsFromListItems(timeUnits, typeof(byte));
			_delayBeforeSwitchingUnitRepositoryItem.AddItemsFromListItems(timeUnits, typeof(byte));

			_defaultStateRepositoryItem.AddItemsFromListItems(defaultModes, typeof(int));

			// Fill repository of schedules
			_schedulesRepositoryItem.Items.AddRange(scheduleModes.ToList().Select(item => new ImageComboBoxItem(item.DisplayName, item.ID)).ToList());
		}

		public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
		{
			_keypadShortcutRepositoryItem.DataSource = keypadShorcutValues;
		}

		protected override void InitGridColumns()
		{
			// Column order is 1 to 13. The access-controller column is added but hidden right
			// away, and ShowAccessControllerColumn reveals it later.
			this.SetColumnPanelRowHeight(60);

			_defaultStateRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
			_switchingTimeUnitRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
			_delayBeforeSwitchingUnitRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);

			_schedulesRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
			// Rows whose ScheduleID matches no item show this text instead of an empty cell.
			_schedulesRepositoryItem.NullText = GridColumnScheduleNullText;

			AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
			AddColumnToGrid(GridControlHelper.CreateColumn(ACCESS_CONTROLLER_COLUMN_FIELD_NAME, 2).Caption(GridColumnAccessControllerCaption).Width(100));
			AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3).Caption(GridColumnNameCaption).Width(100));
			LcdMessageGridColumn = GridControlHelper.CreateColumn("LcdMessage", 4).Width(100).Caption(GridColumnLcdMessageCaption);
			AddColumnToGrid(LcdMessageGridColumn);
			KeypadShortcutGridColumn = GridControlHelper.CreateColumn("KeypadShortcut", 5).Width(100).Caption(GridColumnKeypadShortcutCaption).RepositoryItem(_keypadShortcutRepositoryItem);
			AddColumnToGrid(KeypadShortcutGridColumn);
			GridColumn scheduleGridColumn = GridControlHelper.CreateColumn("ScheduleID", 6).Caption(GridColumnScheduleCaption).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Width(50).RepositoryItem(_schedulesRepositoryItem);
			// Filtering on display text makes the filter match schedule names rather than the
			// numeric IDs.
			scheduleGridColumn.FilterMode = ColumnFilterMode.DisplayText;
			AddColumnToGrid(scheduleGridColumn);
			AddColumnToGrid(GridControlHelper.CreateColumn("DefaultState", 7).Caption(GridColumnDefaultStateCaption).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Width(50).RepositoryItem(_defaultStateRepositoryItem));
			AddColumnToGrid(GridControlHelper.CreateColumn("SwitchingTime", 8).Caption(GridColumnSwitchingTimeCaption).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Width(70));
			AddColumnToGrid(GridControlHelper.CreateColumn("SwitchingTimeUnit", 9).Caption(GridColumnSwitchingTimeUnitCaption).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Width(70).RepositoryItem(_switchingTimeUnitRepositoryItem));
			AddColumnToGrid(GridControlHelper.CreateColumn("DelayBeforeSwitching", 10).Caption(GridColumnDelayBeforeSwitchingCaption).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Width(70));
			AddColumnToGrid(GridControlHelper.CreateColumn("DelayBeforeSwitchingUnit", 11).Caption(GridColumnDelayBeforeSwitchingUnitCaption).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Width(70).RepositoryItem(_delayBeforeSwitchingUnitRepositoryItem));
			AddColumnToGrid(GridControlHelper.CreateColumn("Resuming", 12).Caption(GridColumnResumingCaption).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Width(70));
			AddColumnToGrid(GridControlHelper.CreateColumn("Description", 13).Caption(GridColumnDescriptionCaption).Width(100));

			gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
		}

		public override void ReInitColumns()
		{
			base.ReInitColumns();
			// When the flag is set, the column is removed, so the following Show call finds
			// nothing and does nothing. Otherwise Show makes the column visible and groups the
			// rows by it.
			if (_isAccessControllerHidden)
			{
				HideAccessControllerColumn();
			}
			ShowAccessControllerColumn();
		}
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			// Code 1 is consumed without effect and does not reach the base class. Code 1154
			// drives the remote-command items, and every other code goes to the base handling.
			switch (command.CommandCode)
			{
				case 1:
					break;
				case 1154:
					// The items are updated only while the toolbar button is currently visible.
					// The popup item's Tag records whether the state is anything other than
					// Disabled.
					if (_toolbarItemRemoteCommand.Visibility == BarItemVisibility.Always)
					{
						_toolbarItemRemoteCommand.Enabled = IsEnabled(commandState);
						_toolbarItemRemoteCommand.Visibility = IsVisible(commandState);
						_popupMenuItemRemoteCommand.Enabled = IsEnabled(commandState);
						_popupMenuItemRemoteCommand.Visibility = IsVisible(commandState);
						_popupMenuItemRemoteCommand.Tag = commandState != CommandState.Disabled;
						break;
					}
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		public override object GetSelectedRowId()
		{
			// When no AutomationPoint row is focused, the Uninitialized entity ID is returned as
			// an int instead of null.
			AutomationPoint focusedAutomationPoint = FocusedRow as AutomationPoint;

			if (focusedAutomationPoint != null)
				return focusedAutomationPoint.ID;
			else
				return (int)SystemEntityIDs.Uninitialized;
		}

		public override void UpdateSelectedRow(object data)
		{
			if (!(data is AutomationPoint))
				throw new ArgumentException("Invalid param type", "data");

			AutomationPoint automationPoint = data as AutomationPoint;
			// Single throws if no point, or more than one point, has the incoming ID. The matching
			// entry is replaced in place by the new object at the same index.
			_automationPointCollection[_automationPointCollection.IndexOf(_automationPointCollection.Single(ap => ap.ID == automationPoint.ID))] = automationPoint;
		}

		public override void AddRowAndSelectIt(object data)
		{
			if (!(data is AutomationPoint))
				throw new ArgumentException("Invalid param type", "data");

			_automationPointCollection.Add(data as AutomationPoint);
			// The new row is appended at the end, so moving to the last row selects it.
			this.MoveLast();
		}
		public override void RemoveSelectedRow()
		{
			// Removes the focused point. If nothing is focused, Remove is given null.
			_automationPointCollection.Remove(FocusedRow as AutomationPoint);
		}

		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			(FocusedRow as AutomationPoint).State = 4;
			_automationPointCollection.ResetBindings();
		}

		public string GridColumnScheduleCaption { get; set; }
		public string GridColumnDefaultStateCaption { get; set; }
		public string GridColumnSwitchingTimeCaption { get; set; }
		public string GridColumnSwitchingTimeUnitCaption { get; set; }
		public string GridColumnDelayBeforeSwitchingCaption { get; set; }
		public string GridColumnDelayBeforeSwitchingUnitCaption { get; set; }
		public string GridColumnResumingCaption { get; set; }
		public string GridColumnStateCaption { get; set; }
		public string GridColumnScheduleNullText { get; set; }
		public string GridColumnLcdMessageCaption { get; set; }
		public string GridColumnKeypadShortcutCaption { get; set; }

		public string ButtonExecuteRemoteCommandText
		{
			set
			{
				// One assignment sets both captions, so the toolbar button and the popup item
				// always show the same text.
				_toolbarItemRemoteCommand.Caption = _popupMenuItemRemoteCommand.Caption = value;
			}
		}

		public string GridColumnAccessControllerCaption { get; set; }
		#endregion

		protected override BarItemVisibility IsVisible(CommandState commandState)
		{
			// Any state other than Disabled shows the item, and Disabled hides it rather than only
			// greying it out.
			if (commandState != CommandState.Disabled)
				return BarItemVisibility.Always;
			else
				return BarItemVisibility.Never;
		}

		public void ShowAccessControllerColumn()
		{
			// The existence check guards against the column having been removed by
			// HideAccessControllerColumnProc. GroupIndex 0 makes it the first grouping level.
			if (gridView.Columns.Any(column => ACCESS_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
			{
				gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
				gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
			}
		}

		public void HideAccessControllerColumn()
		{
			// The flag is set before removal so later ReInitColumns calls remove the column again.
			_isAccessControllerHidden = true;
			HideAccessControllerColumnProc();
		}

		public void HideAccessControllerColumnProc()
		{
			// Returns quietly when the column is already gone, so repeated hide calls are
			// harmless.
			if (!gridView.Columns.Any(column => ACCESS_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
			{
				return;
			}

			gridView.Columns.Remove(gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME]);
		}

		public void OnTestCommand()
		{
			if (EventsHandler != null)
				EventsHandler.OnTestCommand();
		}

		public void OnExecuteRemoteCommand()
		{
			if (EventsHandler != null)
				EventsHandler.OnExecuteRemoteCommand();
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only on explicit disposal, then always lets the base
			// release its own resources.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
	}
}
