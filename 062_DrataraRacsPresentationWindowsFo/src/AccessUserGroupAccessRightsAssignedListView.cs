/*
 * A grid control that lists the access rights assigned to a user group, both the group's own
 * rights and rights inherited from other objects. The presenter fills the grid and its two lookup
 * repositories, then drives the toolbar and popup items through SetCommandState; clicks on those
 * items are passed back as events through EventsHandler. GetSelectedRowsIds stores the current
 * selection in _selectedRightsData, and RemoveSelectedRow and the enable and disable methods read
 * that stored list, so it must run first. Inherited rows are drawn greyed and italic, and
 * RemoveSelectedRow and the enable and disable methods leave them unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Extends the shared assigned-list control with enable, disable and copy commands and with
	/// handling for inherited rows.
	/// </summary>
	public class AccessUserGroupAccessRightsAssignedListView : AssignedListView, IAccessUserGroupAccessRightsAssignedListView
	{
		#region Fields

		/// <summary>
		/// Bound collection that serves as the grid's DataSource; it stays null until FillControls
		/// runs, so any method that touches it needs FillControls first.
		/// </summary>
		private AssignedRightsViewDataCollection _assignedAccessRightsCollection;
		/// <summary>
		/// Created in InitGridColumns and filled later by FillInheritanceTypesRepository, so that
		/// fill method must run after the columns are built.
		/// </summary>
		protected RepositoryItemImageComboBox _inheritanceTypeRepositoryItem;
		/// <summary>
		/// Created in InitGridColumns and filled by FillTypes; it renders the integer
		/// AssignedRightType values as names.
		/// </summary>
		protected RepositoryItemImageComboBox _typeRepositoryItem;
		private readonly BarItem popupMenuItemEnableAccessRule;
		private readonly BarItem popupMenuItemDisableAccessRule;
		private readonly BarItem popupMenuItemCopyOnBasedAccessRight;
		protected readonly BarItem toolbarMenuItemEnableAccessRights;
		protected readonly BarItem toolbarMenuItemDisableAccessRights;
		protected readonly BarItem toolbarMenuItemCopyOnBasedAccessRights;
		/// <summary>
		/// Set by EnableCopyRightsOption but read only in SetCommandState, so a change takes effect
		/// on the copy items at the next state update for command 2203.
		/// </summary>
		private bool _copyRightsOptionEnabled;
		private bool _enableOptionEnabled;
		/// <summary>
		/// Rows captured by the last GetSelectedRowsIds call, in grid selection order.
		/// </summary>
		private List<AssignedRightsViewData> _selectedRightsData;
		/// <summary>
		/// Rows whose enabled flag was actually flipped by the last enable or disable call;
		/// EnabledChagnedRowsIds reads this list.
		/// </summary>
		private List<AssignedRightsViewData> _changedRightsData;
		private IContainer components;

		#endregion Fields

		#region Constructor

		public AccessUserGroupAccessRightsAssignedListView()
		{
			InitializeComponent();

			// The toolbar item and the popup item for each command share one click handler, so
			// both routes raise the same event.
			toolbarMenuItemEnableAccessRights =
				AssignedListControlToolbar.AddBarItem("toolbarMenuItemEnableAccessRights",
				                                      "ButtonEnableText",
				                                      4,
				                                      null,
				                                      true);
			popupMenuItemEnableAccessRule = AddItemToPopUpMenu("bEnable",
			                                                   "ButtonEnableText",
			                                                   3,
			                                                   null,
			                                                   true);
			popupMenuItemEnableAccessRule.ItemClick += BarEnableAccessRuleItemClick;
			toolbarMenuItemEnableAccessRights.ItemClick += BarEnableAccessRuleItemClick;

			// Gives the toolbar item and the popup item the same system SVG image.
			SetSvgImage(
				new[]
				{
					toolbarMenuItemEnableAccessRights.ImageOptions,
					popupMenuItemEnableAccessRule.ImageOptions
				},
				base.SystemImageService["check"]
			   );

			toolbarMenuItemDisableAccessRights =
				AssignedListControlToolbar.AddBarItem("toolbarMenuItemDisableAccessRights",
				                                      "ButtonDisableText",
				                                      5,
				                                      null,
				                                      false);
			popupMenuItemDisableAccessRule = AddItemToPopUpMenu("bDisable",
			                                                    "ButtonDisableText",
			                                                    4,
			                                                    null,
			                                                    false);
			popupMenuItemDisableAccessRule.ItemClick += BarDisableAccessRuleItemClick;
			toolbarMenuItemDisableAccessRights.ItemClick += BarDisableAccessRuleItemClick;

			SetSvgImage(
				new[]
				{
					toolbarMenuItemDisableAccessRights.ImageOptions,
					popupMenuItemDisableAccessRule.ImageOptions
				},
				base.SystemImageService["uncheck"]
			   );

			// The copy toolbar item receives its SVG image when it is created instead of through
			// SetSvgImage.
			toolbarMenuItemCopyOnBasedAccessRights =
				AssignedListControlToolbar.AddBarItemWithSvgImage("toolbarMenuItemCopyOnBasedAccessRights",
																	"ButtonCopyText",
																	6,
																	base.SystemImageService["copy"],
																	false);
			popupMenuItemCopyOnBasedAccessRight = AddItemToPopUpMenuWithSvgImage("bCopyOnBasedAccessRule",
																				 "ButtonCopyOnBasedAccessRuleText",
																				 5,
																				 base.SystemImageService["copy"],
																				 true);
			popupMenuItemCopyOnBasedAccessRight.ItemClick += BarCopyOnBasedAccessRightItemClick;
			toolbarMenuItemCopyOnBasedAccessRights.ItemClick += BarCopyOnBasedAccessRightItemClick;

			// Focus changes repaint the grid, selection changes are forwarded to the presenter,
			// and cell drawing greys out inherited rows.
			gridView.FocusedRowChanged += RowFocusedChanged;
			gridView.SelectionChanged += SelectionChanged;
			gridView.CustomDrawCell += CustomDrawCell;
		}

		/// <summary>
		/// Greys and italicises rows whose InheritedFromObjectType is 0 or more, except the
		/// inheritance-type cell, which keeps its coloured items. Own rows added by
		/// AddRowsAndSelectIt carry -1 and draw normally.
		/// </summary>
		private void CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			var assignedRightData = gridView.GetRow(e.RowHandle) as AssignedRightsViewData;
			if (assignedRightData != null && assignedRightData.InheritedFromObjectType >= 0 && e.Column.FieldName != "InheritedFromObjectType")
			{
				e.Appearance.ForeColor = SystemColorService.GetGridViewDisabledRowForeColor();
				e.Appearance.FontStyleDelta = FontStyle.Italic;
			}
		}

		/// <summary>
		/// Refreshes the selection snapshot as a side effect, then reports whether any selected row
		/// is not inherited. For example, two inherited rows plus one own row returns true, and an
		/// empty selection returns false.
		/// </summary>
		private bool SelectionContainsModifiyableRow()
		{
			GetSelectedRowsIds();

			var modifiableRows = _selectedRightsData.Where(rightData => !rightData.Inherited).ToList();
			if (modifiableRows.Count > 0)
			{
				return true;
			}

			return false;
		}

		private void SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			OnSelectionChanged();
		}

		private void BarCopyOnBasedAccessRightItemClick(object sender, ItemClickEventArgs e)
		{
			OnBasedAccessRightsCopy();
		}

		private void BarEnableAccessRuleItemClick(object sender, ItemClickEventArgs e)
		{
			OnEnableCommand();
		}

		private void BarDisableAccessRuleItemClick(object sender, ItemClickEventArgs e)
		{
			OnDisableCommand();
		}

		/// <summary>
		/// Repaints the whole grid so that the custom cell drawing is reapplied after the focus
		/// moves.
		/// </summary>
		private void RowFocusedChanged(object sender, FocusedRowChangedEventArgs e)
		{
			gridView.Invalidate();
		}

		#region IGridViewControl Members

		/// <summary>
		/// The name column is a link keyed on AccessRightId, and the type and inheritance columns
		/// show their values through the image combo repositories created here.
		/// </summary>
		protected override void InitGridColumns()
		{
			AddColumnToGrid(
				GridControlHelper.CreateColumn("AccessRightId", 1)
					.Caption("ID")
					.Width(50)
			   );
			AddColumnToGrid(
				GridControlHelper.CreateColumn("AccessRightName", 2)
					.Caption(GridColumnNameCaption)
					.Width(300)
					.Link(1039, "AccessRightName", "AccessRightId"));

			_typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
			AddColumnToGrid(
				GridControlHelper.CreateColumn("AssignedRightType", 3)
					.Caption(GridColumnTypeCaption)
					.Width(160)
					.RepositoryItem(_typeRepositoryItem)
			   );

			_inheritanceTypeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
			_inheritanceTypeRepositoryItem.AllowHtmlDraw = DefaultBoolean.True;
			AddColumnToGrid(
				GridControlHelper.CreateColumn("InheritedFromObjectType", 4)
					.Caption(GridColumnInheritedFromObjectTypeCaption)
					.Width(165)
					.RepositoryItem(_inheritanceTypeRepositoryItem)
			   );
			AddColumnToGrid(
				GridControlHelper.CreateColumn("InheritedFromObjectName", 5)
					.Caption(GridColumnInheritedFromObjectNameCaption)
					.Width(165)
					);
			AddColumnToGrid(
				GridControlHelper.CreateColumn("AssignedRightEnabled", 6)
					.Caption(GridColumnEnableCaption)
					.Width(160)       
			   );
		}

		/// <summary>
		/// Overrides the base behaviour with no action when an empty row is selected.
		/// </summary>
		protected override void OnEmptyRowSelected()
		{
		}

		#endregion IGridViewControl Members

		#endregion Constructor

		#region Public methods

		/// <summary>
		/// Maps each command code to its buttons. Tag records whether the state is anything other
		/// than Disabled, code 1 is ignored, and unknown codes go to the base class. The copy items
		/// also need _copyRightsOptionEnabled: an enabled state with the option off still leaves
		/// them disabled. Only the popup copy item gets its visibility and Tag set.
		/// </summary>
		public override void SetCommandState(Dratara.Application.Commands.ICommand command,
		                                     Dratara.Application.Commands.CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case 1024:
					AssignButtonEnabled = IsEnabled(commandState);
					AssignButtonVisibility = IsVisible(commandState);
					barAssign.Tag = commandState != Dratara.Application.Commands.CommandState.Disabled;
					break;

				case 2203:
					toolbarMenuItemCopyOnBasedAccessRights.Enabled = IsEnabled(commandState) && _copyRightsOptionEnabled;
					popupMenuItemCopyOnBasedAccessRight.Enabled = IsEnabled(commandState) && _copyRightsOptionEnabled;
					popupMenuItemCopyOnBasedAccessRight.Visibility = IsVisible(commandState);
					popupMenuItemCopyOnBasedAccessRight.Tag = commandState != Dratara.Application.Commands.CommandState.Disabled;
					break;

				case 1044:
					RemoveAssignButtonEnabled = IsEnabled(commandState);
					RemoveAssignButtonVisibility = IsVisible(commandState);
					barRemoveAssign.Tag = commandState != Dratara.Application.Commands.CommandState.Disabled;
					break;

				case 1163:
					toolbarMenuItemEnableAccessRights.Enabled = IsEnabled(commandState);
					popupMenuItemEnableAccessRule.Enabled = IsEnabled(commandState);
					toolbarMenuItemEnableAccessRights.Visibility = IsVisible(commandState);
					popupMenuItemEnableAccessRule.Visibility = IsVisible(commandState);
					toolbarMenuItemEnableAccessRights.Tag = commandState != Dratara.Application.Commands.CommandState.Disabled;
					popupMenuItemEnableAccessRule.Tag = commandState != Dratara.Application.Commands.CommandState.Disabled;
					break;

				case 1164:
					toolbarMenuItemDisableAccessRights.Enabled = IsEnabled(commandState);
					popupMenuItemDisableAccessRule.Enabled = IsEnabled(commandState);
					toolbarMenuItemDisableAccessRights.Visibility = IsVisible(commandState);
					popupMenuItemDisableAccessRule.Visibility = IsVisible(commandState);
					toolbarMenuItemDisableAccessRights.Tag = commandState != Dratara.Application.Commands.CommandState.Disabled;
					popupMenuItemDisableAccessRule.Tag = commandState != Dratara.Application.Commands.CommandState.Disabled;
					break;

				case 1:
					break;

				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		/// <summary>
		/// Returns the focused row's AccessRightId, or the fixed value -7000 when no row of this
		/// type has focus.
		/// </summary>
		public override object GetSelectedRowId()
		{
			var assignedAccessRights = FocusedRow as AssignedRightsViewData;
			return assignedAccessRights != null ? assignedAccessRights.AccessRightId : -7000;
		}

		/// <summary>
		/// Null is ignored and any other type throws. The incoming object replaces the own
		/// (non-inherited) entry with the same AccessRightId, found through Single, which throws if
		/// there is no such entry or more than one.
		/// </summary>
		public override void UpdateSelectedRow(object data)
		{
			if (data == null)
			{
				return;
			}

			if (!(data is AssignedRightsViewData))
			{
				throw new ArgumentException("Invalid param type", "data");
			}

			var assignedAccessRights = data as AssignedRightsViewData;
			_assignedAccessRightsCollection[
				_assignedAccessRightsCollection.IndexOf(
					_assignedAccessRightsCollection.Single(
						 assignedRight => assignedRight.AccessRightId == assignedAccessRights.AccessRightId && !assignedRight.Inherited
						)
					)
				] = assignedAccessRights;
		}

		/// <summary>
		/// A null argument also fails the type check and throws. Each incoming row is reset to an
		/// own right, with InheritedFromObjectType -1 so that CustomDrawCell does not grey it, and
		/// MoveLast then moves focus to the last row.
		/// </summary>
		public override void AddRowsAndSelectIt(object data)
		{            
			if (!(data is List<AssignedRightsViewData>))
			{
				throw new ArgumentException("Invalid param type", "data");
			}

			var assignedRights = data as List<AssignedRightsViewData>;

			foreach (var assignedRight in assignedRights)
			{
				assignedRight.Inherited = false;
				assignedRight.InheritedFromObjectType = -1;
				assignedRight.InheritedFromObjectName = "";
				_assignedAccessRightsCollection.Add(assignedRight);
			}

			MoveLast();
		}

		/// <summary>
		/// Builds a new snapshot on every call and returns the ids of the selected rows in the same
		/// order as the stored rows.
		/// </summary>
		public override int[] GetSelectedRowsIds()
		{
			var selectedRowsHandles = gridView.GetSelectedRows();
			var selectedIds = new List<int>();
			_selectedRightsData = new List<AssignedRightsViewData>();

			foreach (var handle in selectedRowsHandles)
			{
				var assignedRight = (gridView.GetRow(handle) as AssignedRightsViewData);
				_selectedRightsData.Add(assignedRight);
				selectedIds.Add(assignedRight.AccessRightId);
			}

			return selectedIds.ToArray();
		}

		/// <summary>
		/// Works on the snapshot from the last GetSelectedRowsIds call and removes only own rows;
		/// selected inherited rows stay in the collection.
		/// </summary>
		public override void RemoveSelectedRow()
		{
			foreach (var assignedRight in _selectedRightsData)
			{
				if (!assignedRight.Inherited)
				{
					_assignedAccessRightsCollection.Remove(assignedRight);
				}
			}
		}

		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			(FocusedRow as AssignedRightsViewData).State = 4; //ENTITY_STATE_DELETED
			// Refreshes the bound grid so that the state change becomes visible.
			_assignedAccessRightsCollection.ResetBindings();
		}

		public override void OnReportCommand()
		{
			// Clears the selection before the base report runs.
			gridView.ClearSelection();
			base.OnReportCommand();
		}
		#endregion Public methods

		#region IAccessUserGroupAccessRightsAssignedListView

		/// <summary>
		/// Hides the base property with the specific events interface; the getter casts, so a
		/// handler of another type throws InvalidCastException.
		/// </summary>
		public new IAccessUserGroupAccessRightsAssignedListViewEvents EventsHandler
		{
			get { return (IAccessUserGroupAccessRightsAssignedListViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		/// <summary>
		/// Replaces any earlier collection with a new one built from the array and rebinds the grid
		/// to it.
		/// </summary>
		public void FillControls(AssignedRightsViewData[] assignedAccessRightses)
		{
			_assignedAccessRightsCollection = new AssignedRightsViewDataCollection(assignedAccessRightses.ToList());

			DataSource = _assignedAccessRightsCollection;
		}

		/// <summary>
		/// Each item's Value is parsed as an int, so a value that is not numeric throws
		/// FormatException; every item gets image index -1.
		/// </summary>
		public void FillTypes(IList<ListItem> types)
		{
			_typeRepositoryItem.Items.Clear();
			foreach (var type in types)
			{
				_typeRepositoryItem.Items.Add(
					new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
						type.Name,
						int.Parse(type.Value),
						-1));
			}
		}

		/// <summary>
		/// Loads the coloured image collection first, then fills the combo with coloured items
		/// built from the given object types.
		/// </summary>
		public void FillInheritanceTypesRepository(IList<SystemObject> objectTypes)
		{
			_inheritanceTypeRepositoryItem.Items.Clear();
			_inheritanceTypeRepositoryItem.SmallImages = ColoredRightsInheritanceTypeItemsCreator.GetImageCollection(this.SystemImageService);

			_inheritanceTypeRepositoryItem.Items.Clear();
			_inheritanceTypeRepositoryItem.Items.AddRange(ColoredRightsInheritanceTypeItemsCreator.CreateColoredItems(this.SystemColorService, objectTypes, 1026));
		}

		/// <summary>
		/// Uses the stored selection and changes only own rows. Example: own rows A (enabled) and B
		/// (disabled) plus an inherited row C (disabled) leave only B in the changed list, A and B
		/// enabled, and C untouched.
		/// </summary>
		public void EnableSelectedAssignedAccessRights()
		{
			_changedRightsData = new List<AssignedRightsViewData>();

			foreach (var right in _selectedRightsData.Where(right => !right.Inherited).ToList())
			{
				if (!right.AssignedRightEnabled)
				{
					_changedRightsData.Add(right);
				}

				right.AssignedRightEnabled = true;
			}

			_assignedAccessRightsCollection.ResetBindings();
		}

		/// <summary>
		/// Mirrors the enable method: only own rows that were enabled are recorded as changed, and
		/// all selected own rows end up disabled.
		/// </summary>
		public void DisableSelectedAssignedAccessRights()
		{
			_changedRightsData = new List<AssignedRightsViewData>();

			foreach (var right in _selectedRightsData.Where(right => !right.Inherited).ToList())
			{
				if (right.AssignedRightEnabled)
				{
					_changedRightsData.Add(right);
				}

				right.AssignedRightEnabled = false;
			}

			_assignedAccessRightsCollection.ResetBindings();
		}

		public void EnableCopyRightsOption(bool enable)
		{
			_copyRightsOptionEnabled = enable;
		}

		public bool IsSelectedRowInheritedFromGroup
		{
			get
			{
				// True only when the focused row is an assigned-right row marked as inherited.
				return (FocusedRow as AssignedRightsViewData) != null && (FocusedRow as AssignedRightsViewData).Inherited;
			}
		}

		public int[] EnabledChagnedRowsIds
		{
			// Valid only after EnableSelectedAssignedAccessRights or
			// DisableSelectedAssignedAccessRights has created the list.
			get { return _changedRightsData.Select(rd => rd.AccessRightId).ToArray(); }
		}

		public bool IsSelectionContainsRemovableRow
		{
			// Reading this property also refreshes the selection snapshot through
			// GetSelectedRowsIds.
			get
			{
				return SelectionContainsModifiyableRow();
			}
		}

		public void RemoveRowsNotInherited()
		{
			// Copies the matches with ToList first so that removing items does not change the
			// sequence being enumerated; inherited rows remain.
			foreach (var assignedRights in _assignedAccessRightsCollection.Where(assignedRights => !assignedRights.Inherited).ToList())
			{
				_assignedAccessRightsCollection.Remove(assignedRights);
			}
		}

		#region Events

		/// <summary>
		/// Each event method does nothing when no handler is attached.
		/// </summary>
		public void OnTestCommand()
		{
			EventsHandler?.OnTestCommand();
		}

		public void OnBasedAccessRightsCopy()
		{
			EventsHandler?.OnBasedAccessRightsCopy();
		}

		public void OnEnableCommand()
		{
			EventsHandler?.OnEnableCommand();
		}

		public void OnDisableCommand()
		{
			EventsHandler?.OnDisableCommand();
		}

		public void OnSelectionChanged()
		{
			EventsHandler?.OnSelectionChanged();
		}

		#endregion Events

		#region Localization        

		/// <summary>
		/// The setter assigns one caption to both the popup item and the toolbar item.
		/// </summary>
		public string ButtonEnableText
		{
			set { popupMenuItemEnableAccessRule.Caption = toolbarMenuItemEnableAccessRights.Caption = value; }
		}

		public string ButtonDisableText
		{
			set { popupMenuItemDisableAccessRule.Caption = toolbarMenuItemDisableAccessRights.Caption = value; }
		}

		public string ButtonCopyAndOpenText
		{
			set { popupMenuItemCopyOnBasedAccessRight.Caption = toolbarMenuItemCopyOnBasedAccessRights.Caption = value; }
		}

		/// <summary>
		/// These caption properties are read when InitGridColumns builds the column headers.
		/// </summary>
		public string GridColumnAccessRightsNameCaption { get; set; }
		public string GridColumnEnableCaption { get; set; }
		public string GridColumnTypeCaption { get; set; }
		public string GridColumnInheritedFromObjectTypeCaption { get; set; }
		public string GridColumnInheritedFromObjectNameCaption { get; set; }
		public string OwnRightCaption { get; set; }
		#endregion Localization

		#endregion IAccessUserGroupAccessRightsAssignedListView

		#region Component Designer generated code

		/// <summary>
		/// Disposes the designer container and then lets the base class dispose the inherited
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup for the inherited controls. MultiSelect allows the multi-row selection
		/// that GetSelectedRowsIds reads, and the BeginInit and EndInit calls bracket the property
		/// changes on each component.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserGroupAccessRightsAssignedListView));
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemNotificationColumn)).BeginInit();
			this.SuspendLayout();
			// 
			// notificationColumn
			// 
			this.notificationColumn.FieldName = "Deleted";
			this.notificationColumn.OptionsColumn.AllowEdit = false;
			this.notificationColumn.OptionsColumn.AllowFocus = false;
			this.notificationColumn.OptionsColumn.ReadOnly = true;
			this.notificationColumn.OptionsColumn.ShowCaption = false;
			// 
			// toolTipController
			// 
			this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
			this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
			this.toolTipController.Appearance.Options.UseBackColor = true;
			// 
			// barAssign
			// 
			this.barAssign.ImageOptions.ImageIndex = 5;
			// 
			// barRemoveAssign
			// 
			this.barRemoveAssign.ImageOptions.ImageIndex = 6;
			// 
			// AssignedListControlToolbar
			// 
			this.controlIdExtender.SetControlId(this.AssignedListControlToolbar, null);
			// 
			// gridControl
			// 
			this.controlIdExtender.SetControlId(this.gridControl, null);
			this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemNotificationColumn});
			this.gridControl.Size = new System.Drawing.Size(593, 393);
			// 
			// gridView
			// 
			this.gridView.OptionsNavigation.AutoFocusNewRow = true;
			this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
			this.gridView.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.True;
			this.gridView.OptionsSelection.MultiSelect = true;
			this.gridView.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView.OptionsView.EnableAppearanceOddRow = true;
			this.gridView.OptionsView.ShowAutoFilterRow = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			// 
			// barSelectAllAssign
			// 
			this.barSelectAllAssign.ImageOptions.ImageIndex = 4;
			// 
			// barAdd
			// 
			this.barAdd.ImageOptions.ImageIndex = 7;
			// 
			// lblError
			// 
			this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblError.Appearance.ImageIndex = 0;
			this.lblError.Appearance.Options.UseBackColor = true;
			this.lblError.Appearance.Options.UseForeColor = true;
			this.lblError.Appearance.Options.UseImageAlign = true;
			this.lblError.Appearance.Options.UseImageIndex = true;
			this.lblError.Appearance.Options.UseImageList = true;
			// 
			// AccessUserGroupAccessRightsAssignedListView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Name = "AccessUserGroupAccessRightsAssignedListView";
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemNotificationColumn)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
