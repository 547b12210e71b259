/*
 * Shows the access rights assigned to a user or asset in a grid, marking each row as the holder's
 * own right or one inherited from another object, and offers commands to enable, disable, copy and
 * remove rights. The constructor adds paired toolbar and popup items, and their clicks, like grid
 * selection changes, are only forwarded to EventsHandler, which decides what to do. That handler
 * then calls back into this view: SetCommandState toggles the items, and GetSelectedRowsIds takes
 * a snapshot of the selected rows. RemoveSelectedRow and the Enable/Disable methods then act on
 * that snapshot, and the Enable/Disable methods record which rows actually changed for
 * EnabledChagnedRowsIds. FillControls must run before any method that reads or edits the bound
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common;
using Dratara.Domain.Security.Entities;
using DevExpress.Utils.Controls;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class AccessUserAssetAccessRightsAssignedListView : AssignedListView, IAccessUserAssetAccessRightsAssignedListView
	{
		/// <summary>
		/// Codes compared against command.CommandCode in SetCommandState; a command with
		/// IgnoredCommandCode is dropped there without reaching the base class.
		/// </summary>
		private const int IgnoredCommandCode = 1;
		private const int AssignItemCommandCode = 1024;
		private const int BarRemoveAssignCommandCode = 1044;
		private const int EnableRightAccessRuleCommandCode = 1163;
		private const int DisableRightAccessRuleCommandCode = 1164;
		private const int CopyOnBasedRightsCommandCode = 2203;
		/// <summary>
		/// Passed to CreateColoredItems when the inheritance-type items are built;
		/// RightAccessRuleObjectId is the link target of the name column.
		/// </summary>
		private const short CreateUserAccessRightAccessRuleCommandCode = 1028;
		private const short RightAccessRuleObjectId = 1039;
		/// <summary>
		/// Returned by GetSelectedRowId when no row of the right type is focused.
		/// </summary>
		private const int NoneObjectId = -7000;
		/// <summary>
		/// Rows whose InheritedFromObjectType equals this value are forced to Inherited = false
		/// when added, and CustomDrawCell styles only rows whose value is 0 or more, so own rows
		/// draw normally.
		/// </summary>
		private const int OwnRightObjectType = -1;
		private const byte DeletedState = 4;

		/// <summary>
		/// Created by FillControls and bound to the grid; every method that reads or edits it needs
		/// FillControls to have run first.
		/// </summary>
		private AssignedRightsViewDataCollection _assignedAccessRightsCollection;
		/// <summary>
		/// Both image combo items are created in InitGridColumns and their item lists are refilled
		/// by FillInheritanceTypesRepository and FillTypes.
		/// </summary>
		private RepositoryItemImageComboBox _inheritanceTypeRepositoryItem;
		private RepositoryItemImageComboBox _typeRepositoryItem;

		private readonly BarItem popupMenuItemEnableAccessRight;
		private readonly BarItem popupMenuItemDisableAccessRight;
		private readonly BarItem popupMenuItemCopyOnBasedAccessRights;

		private readonly BarItem toolbarMenuItemEnableAccessRights;
		private readonly BarItem toolbarMenuItemDisableAccessRights;
		private readonly BarItem toolbarMenuItemCopyOnBasedAccessRights;

		/// <summary>
		/// Only read in SetCommandState, so a change made by EnableCopyRightsOption reaches the
		/// copy items on the next SetCommandState call for the copy command.
		/// </summary>
		private bool _copyRightsOptionEnabled;
		/// <summary>
		/// Snapshot taken by GetSelectedRowsIds; RemoveSelectedRow and the Enable/Disable methods
		/// act on it, so they see the selection as it was at the last call, not the live one.
		/// </summary>
		private List<AssignedRightsViewData> _selectedRightsData;
		/// <summary>
		/// Rows whose enabled flag was actually flipped by the last Enable or Disable call; read by
		/// EnabledChagnedRowsIds.
		/// </summary>
		private List<AssignedRightsViewData> _changedRightsData;

		public AccessUserAssetAccessRightsAssignedListView()
		{
			// Must run first, because the items below are added to the toolbar and popup menu it
			// sets up.
			InitializeComponent();
			
			{
				// Initialize enable access right button and menu item.
				toolbarMenuItemEnableAccessRights = AssignedListControlToolbar.AddBarItemWithSvgImage("toolbarMenuItemEnableAccessRights", "ButtonEnableText", 4, SystemImageService["check"], true);
				popupMenuItemEnableAccessRight = AddItemToPopUpMenuWithSvgImage("bEnable", "ButtonEnableText", 3, SystemImageService["check"], true);
				popupMenuItemEnableAccessRight.ItemClick += BarEnableAccessRightItemClick;
				toolbarMenuItemEnableAccessRights.ItemClick += BarEnableAccessRightItemClick;

				// Initialize disable access right button and menu item.
				toolbarMenuItemDisableAccessRights = AssignedListControlToolbar.AddBarItemWithSvgImage("toolbarMenuItemDisableAccessRights", "ButtonDisableText", 5, SystemImageService["uncheck"], false);
				popupMenuItemDisableAccessRight = AddItemToPopUpMenuWithSvgImage("bDisable", "ButtonDisableText", 4, SystemImageService["uncheck"], false);
				popupMenuItemDisableAccessRight.ItemClick += BarDisableAccessRightItemClick;
				toolbarMenuItemDisableAccessRights.ItemClick += BarDisableAccessRightItemClick;

				// Initialize copy access rights to based asset button and menu item.
				toolbarMenuItemCopyOnBasedAccessRights = AssignedListControlToolbar.AddBarItemWithSvgImage("toolbarMenuItemCopyOnBasedAccessRights", "ButtonCopyText", 6, SystemImageService["copy"], false);
				popupMenuItemCopyOnBasedAccessRights = AddItemToPopUpMenuWithSvgImage("bCopyOnBasedAccessRule", "ButtonCopyOnBasedAccessRuleText", 5, SystemImageService["copy"], true);
				popupMenuItemCopyOnBasedAccessRights.ItemClick += BarCopyOnBasedAccessRightsItemClick;
				toolbarMenuItemCopyOnBasedAccessRights.ItemClick += BarCopyOnBasedAccessRightsItemClick;

				// Forces a full repaint whenever the focused row moves.
				gridView.FocusedRowChanged += RowFocusedChanged;
				gridView.SelectionChanged += SelectionChanged;

				gridView.CustomDrawCell += CustomDrawCell;
			}
		}

		private void CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			// Rows with InheritedFromObjectType of 0 or more are drawn in italics, and every cell
			// except the inheritance-type cell gets the disabled fore color, so that cell keeps
			// its own look. A row with -1 keeps default styling.
			var assignedAccessRights = gridView.GetRow(e.RowHandle) as AssignedRightsViewData;

			if (assignedAccessRights != null && assignedAccessRights.InheritedFromObjectType >= 0)
			{
				if (e.Column.FieldName != "InheritedFromObjectType")
				{
					e.Appearance.ForeColor = SystemColorService.GetGridViewDisabledRowForeColor();
				}

				e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
			}
		}

		private void SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			OnSelectionChanged();
		}

		/// <summary>
		/// Also refreshes the selection snapshot as a side effect. Example: two selected rows, one
		/// inherited and one own, gives true; only inherited rows gives false.
		/// </summary>
		private bool SelectionContainsModifiyableRow()
		{
			GetSelectedRowsIds();

			return _selectedRightsData.Where(rightData => rightData.Inherited == false).ToList().Count > 0;
		}

		private void BarCopyOnBasedAccessRightsItemClick(object sender, ItemClickEventArgs e)
		{
			OnBasedAccessRightsCopy();
		}

		private void BarEnableAccessRightItemClick(object sender, ItemClickEventArgs e)
		{
			OnEnableCommand();
		}

		private void BarDisableAccessRightItemClick(object sender, ItemClickEventArgs e)
		{
			OnDisableCommand();
		}

		/// <summary>
		/// Captions are read here, so the caption properties must be set before the columns are
		/// built to take effect.
		/// </summary>
		protected override void InitGridColumns()
		{
			//AccessRightId
			AddColumnToGrid(
				GridControlHelper.CreateColumn(
					"AccessRightId",
					1)
				.Caption("ID")
				.Width(50));

			//RightName
			AddColumnToGrid(
				GridControlHelper.CreateColumn(
					"AccessRightName",
					2)
				.Caption(GridColumnNameCaption)
				.Width(300)
				.Link(RightAccessRuleObjectId, "AccessRightName", "AccessRightId"));

			//AssignedRightType
			_typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
			AddColumnToGrid(GridControlHelper.CreateColumn("AssignedRightType", 3)
				.Caption(GridColumnTypeCaption).Width(200)
				.RepositoryItem(_typeRepositoryItem));

			_inheritanceTypeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
			// Lets the inheritance-type items render HTML markup in their captions.
			_inheritanceTypeRepositoryItem.AllowHtmlDraw = DefaultBoolean.True;

		
			//InheritedFromObjectType
			AddColumnToGrid(GridControlHelper.CreateColumn("InheritedFromObjectType", 4)
				.Caption(GridColumnInheritedFromObjectTypeCaption).Width(200)
				.RepositoryItem(_inheritanceTypeRepositoryItem));

			//InheritedFromObjectName
			AddColumnToGrid(GridControlHelper.CreateColumn("InheritedFromObjectName", 5)
				.Caption(GridColumnInheritedFromObjectNameCaption).Width(150));

			// AssignedRightEnabled
			AddColumnToGrid(GridControlHelper.CreateColumn("AssignedRightEnabled", 6)
				.Caption(GridColumnEnableCaption).Width(100));
		}

		/// <summary>
		/// Write-only; sets the toolbar and popup captions together, since both run the same
		/// handler.
		/// </summary>
		public string ButtonEnableText
		{
			set
			{
				popupMenuItemEnableAccessRight.Caption = value;
				toolbarMenuItemEnableAccessRights.Caption = value;
			}
		}

		public string ButtonDisableText
		{
			set
			{
				popupMenuItemDisableAccessRight.Caption = value;
				toolbarMenuItemDisableAccessRights.Caption = value;
			}
		}

		public string ButtonCopyAndOpenText
		{
			set
			{
				popupMenuItemCopyOnBasedAccessRights.Caption = value;
				toolbarMenuItemCopyOnBasedAccessRights.Caption = value;
			}
		}

		/// <summary>
		/// Plain captions read by InitGridColumns; GridColumnAccessRightsNameCaption and
		/// OwnRightCaption are not read in this class.
		/// </summary>
		public string GridColumnAccessRightsNameCaption { get; set; }
		public string GridColumnEnableCaption { get; set; }
		public string GridColumnTypeCaption { get; set; }
		public string OwnRightCaption { get; set; }
		public string GridColumnInheritedFromObjectNameCaption { get; set; }
		public string GridColumnInheritedFromObjectTypeCaption { get; set; }

		/// <summary>
		/// Deliberately empty: selecting an empty row triggers nothing here.
		/// </summary>
		protected override void OnEmptyRowSelected()
		{
		}

		/// <summary>
		/// For each handled code the Tag stores whether the state is anything other than Off. The
		/// copy items need both an enabled state and _copyRightsOptionEnabled; for example an
		/// enabled state with the option false leaves them disabled. Their visibility is never
		/// changed here.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch ((int)command.CommandCode)
			{
				case AssignItemCommandCode:
					AssignButtonEnabled = IsEnabled(commandState);
					AssignButtonVisibility = IsVisible(commandState);
					barAssign.Tag = commandState != CommandState.Off;
					break;
				case CopyOnBasedRightsCommandCode:
					toolbarMenuItemCopyOnBasedAccessRights.Enabled = IsEnabled(commandState) && _copyRightsOptionEnabled;
					popupMenuItemCopyOnBasedAccessRights.Enabled = IsEnabled(commandState) && _copyRightsOptionEnabled;
					popupMenuItemCopyOnBasedAccessRights.Tag = commandState != CommandState.Off;
					break;
				case BarRemoveAssignCommandCode:
					RemoveAssignButtonEnabled = IsEnabled(commandState);
					RemoveAssignButtonVisibility = IsVisible(commandState);
					barRemoveAssign.Tag = commandState != CommandState.Off;
					break;
				case EnableRightAccessRuleCommandCode:
					toolbarMenuItemEnableAccessRights.Enabled = IsEnabled(commandState);
					popupMenuItemEnableAccessRight.Enabled = IsEnabled(commandState);

					toolbarMenuItemEnableAccessRights.Visibility = IsVisible(commandState);
					popupMenuItemEnableAccessRight.Visibility = IsVisible(commandState);

					toolbarMenuItemEnableAccessRights.Tag = commandState != CommandState.Off;
					popupMenuItemEnableAccessRight.Tag = commandState != CommandState.Off;
					break;
				case DisableRightAccessRuleCommandCode:
					toolbarMenuItemDisableAccessRights.Enabled = IsEnabled(commandState);
					popupMenuItemDisableAccessRight.Enabled = IsEnabled(commandState);

					toolbarMenuItemDisableAccessRights.Visibility = IsVisible(commandState);
					popupMenuItemDisableAccessRight.Visibility = IsVisible(commandState);

					toolbarMenuItemDisableAccessRights.Tag = commandState != CommandState.Off;
					popupMenuItemDisableAccessRight.Tag = commandState != CommandState.Off;
					break;
				case IgnoredCommandCode:
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		/// <summary>
		/// Returns the focused row's AccessRightId, or NoneObjectId when nothing usable is focused.
		/// </summary>
		public override object GetSelectedRowId()
		{
			var assignedAccessRights = FocusedRow as AssignedRightsViewData;

			if (assignedAccessRights!=null)
			{
				return assignedAccessRights.AccessRightId;
			}

			return NoneObjectId;
		}

		/// <summary>
		/// A null argument is ignored; any other type throws. The collection entry replaced is the
		/// single non-inherited row with the same AccessRightId; Single throws if there is no such
		/// row or more than one.
		/// </summary>
		public override void UpdateSelectedRow(object data)
		{
			if (data == null)
				return;

			if (!(data is AssignedRightsViewData))
				throw new ArgumentException("Invalid param type", "data");

			var assignedAccessRights = data as AssignedRightsViewData;

			_assignedAccessRightsCollection[_assignedAccessRightsCollection.IndexOf(_assignedAccessRightsCollection.Where(assignedRight => assignedRight.AccessRightId == assignedAccessRights.AccessRightId && assignedRight.Inherited == false).Single())] = assignedAccessRights;
		}

		/// <summary>
		/// A null argument fails the type test and throws ArgumentException. Each row is appended
		/// to the bound collection, and MoveLast then moves focus to the end of the grid.
		/// </summary>
		public override void AddRowsAndSelectIt(object data)
		{
			if (!(data is List<AssignedRightsViewData>))
				throw new ArgumentException("Invalid param type", "data");

			foreach (var assignedAccessRights in (data as List<AssignedRightsViewData>))
			{
				if (assignedAccessRights.InheritedFromObjectType == OwnRightObjectType)
					assignedAccessRights.Inherited = false;
				_assignedAccessRightsCollection.Add(assignedAccessRights);
			}
			MoveLast();
		}

		/// <summary>
		/// Builds the id array and the _selectedRightsData snapshot in the same pass, in the order
		/// GetSelectedRows returns the handles.
		/// </summary>
		public override int[] GetSelectedRowsIds()
		{
			var rowHandles = gridView.GetSelectedRows();
			List<int> ids = new List<int>();
			_selectedRightsData = new List<AssignedRightsViewData>();
			foreach (int rowHandle in rowHandles)
			{
				var rowData = gridView.GetRow(rowHandle) as AssignedRightsViewData;
				_selectedRightsData.Add(rowData);
				ids.Add(rowData.AccessRightId);
			}
			return ids.ToArray();
		}

		/// <summary>
		/// Works from the last snapshot; inherited rows in it are kept, only own rows are removed.
		/// </summary>
		public override void RemoveSelectedRow()
		{
			foreach (var rightData in _selectedRightsData)
			{
				if (rightData.Inherited == false)
					_assignedAccessRightsCollection.Remove(rightData);
			}
		}

		/// <summary>
		/// Needs a focused AssignedRightsViewData row. ResetBindings makes the grid show the new
		/// State.
		/// </summary>
		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			(FocusedRow as AssignedRightsViewData).State = DeletedState;
			_assignedAccessRightsCollection.ResetBindings();
		}

		/// <summary>
		/// False both for an own row and when no row is focused.
		/// </summary>
		public bool IsSelectedRowInherited
		{
			get
			{
				var assignedRightsViewData = FocusedRow as AssignedRightsViewData;

				if (assignedRightsViewData != null && assignedRightsViewData.Inherited)
					return true;
				else
					return false;
			}
		}

		public void RemoveRowsNotInherited()
		{
			// Only own rows are removed; inherited rows stay in the list.
			var notInherited = _assignedAccessRightsCollection.Where(assignedRights => assignedRights.Inherited == false).ToList();

			//NOTE: workaround(!) This is a workaroun to avoid exception over a BindingList.
			foreach (var notInheritedRight in notInherited)
				_assignedAccessRightsCollection.Remove(notInheritedRight);
		}

		public bool IsRowExist()
		{
			if (!(FocusedRow is AssignedRightsViewData))
				return false;
			return true;
		}

		public bool IsSelectionContainsRemovableRow
		{
			get { return SelectionContainsModifiyableRow(); }
		}

		/// <summary>
		/// Hides the base property with a typed view; the getter's cast throws if the stored
		/// handler does not implement this interface.
		/// </summary>
		public new IAccessUserAssetAccessRightsAssignedListViewEvents EventsHandler
		{
			get { return (IAccessUserAssetAccessRightsAssignedListViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		public void FillControls(AssignedRightsViewData[] assignedAccessRightses)
		{
			// Replaces the whole bound collection, so rows added or edited before are dropped.
			_assignedAccessRightsCollection = new AssignedRightsViewDataCollection(assignedAccessRightses.ToList());
			DataSource = _assignedAccessRightsCollection;
		}

		/// <summary>
		/// Each item's Value must parse as an int or int.Parse throws; -1 means the items have no
		/// image.
		/// </summary>
		public void FillTypes(IList<ListItem> types)
		{
			_typeRepositoryItem.Items.Clear();

			foreach (var type in types)
			{
				_typeRepositoryItem.Items.Add(new ImageComboBoxItem(type.Name, int.Parse(type.Value), -1));
			}
		}

		public void FillInheritanceTypesRepository(IList<SystemObject> objectTypes)
		{
			// The image collection is assigned before the items are added, so their image indexes
			// resolve.
			_inheritanceTypeRepositoryItem.SmallImages = ColoredRightsInheritanceTypeItemsCreator.GetImageCollection(SystemImageService);
			_inheritanceTypeRepositoryItem.Items.Clear();
			_inheritanceTypeRepositoryItem.Items.AddRange(ColoredRightsInheritanceTypeItemsCreator.CreateColoredItems(SystemColorService, objectTypes, CreateUserAccessRightAccessRuleCommandCode));

		}

		/// <summary>
		/// Only own rows in the snapshot are enabled. Example: three selected rows, one inherited
		/// and one already enabled, sets one row and puts only that row in _changedRightsData.
		/// </summary>
		public void EnableSelectedAssignedAccessRights()
		{
			_changedRightsData = new List<AssignedRightsViewData>();
			foreach (var right in _selectedRightsData.Where(right => right.Inherited == false).ToList())
			{
				if (right.AssignedRightEnabled == false)
					_changedRightsData.Add(right);
				right.AssignedRightEnabled = true;
			}
			// Rows were changed in place, so the bound list has to be reset for the grid to redraw
			// them.
			_assignedAccessRightsCollection.ResetBindings();
		}

		/// <summary>
		/// Mirror of the enable method: only own rows that were enabled before count as changed.
		/// </summary>
		public void DisableSelectedAssignedAccessRights()
		{
			_changedRightsData = new List<AssignedRightsViewData>();
			foreach (var right in _selectedRightsData.Where(right => right.Inherited == false).ToList())
			{
				if (right.AssignedRightEnabled == true)
					_changedRightsData.Add(right);
				right.AssignedRightEnabled = false;
			}
			_assignedAccessRightsCollection.ResetBindings();
		}

		public void EnableCopyRightsOption(bool enable)
		{
			_copyRightsOptionEnabled = enable;
		}

		/// <summary>
		/// Each On method only forwards to EventsHandler and does nothing when it is null.
		/// </summary>
		public void OnTestCommand()
		{
			this.EventsHandler?.OnTestCommand();
		}

		public void OnBasedAccessRightsCopy()
		{
			this.EventsHandler?.OnBasedAccessRightsCopy();
		}

		public int[] EnabledChagnedRowsIds
		{
			get
			{
				// Reflects only the last Enable or Disable call, not later selection changes.
				return _changedRightsData.Select(rd => rd.AccessRightId).ToArray();
			}
		}

		public void OnEnableCommand()
		{
			this.EventsHandler?.OnEnableCommand();
		}

		public void OnDisableCommand()
		{
			this.EventsHandler?.OnDisableCommand();
		}

		public void OnSelectionChanged()
		{
			this.EventsHandler?.OnSelectionChanged();
		}

		/// <summary>
		/// Repaints the whole grid when the focused row moves.
		/// </summary>
		private void RowFocusedChanged(object sender, FocusedRowChangedEventArgs e)
		{
			gridView.Invalidate();
		}

		public override void OnReportCommand()
		{
			((ColumnView)gridView).ClearSelection();
			// The selection is cleared before the base report command runs.
			base.OnReportCommand();
		}
	}
}
