/*
 * Shows the KoneAccessRights assigned to a user group in the grid that AssignedListView provides,
 * and adds columns, styling, tooltips and selection rules to it. FillControls wraps the rows in a
 * KoneAccessRightsCollection and binds it as DataSource. Later add, update, remove and state
 * changes all go through that collection. Rows whose InheritedFromGroupID is not -1 get their own
 * back color and are left out of the selection set that GetSelectedRowsIds builds, so removal acts
 * only on rows with -1. InitGridColumns or InitColumns must run before FillAccessUserGroups and
 * FillKoneAccessRightTypes, because those fill repository items that column setup creates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class AccessUserGroupKoneRightsAssignedListView : AssignedListView, IAccessUserGroupKoneRightsAssignedListView
	{
		#region PrivateFields

		/// <summary>
		/// The rows bound to the grid; null until FillControls runs, so the update, add and remove
		/// methods depend on it having been called.
		/// </summary>
		private KoneAccessRightsCollection _assignedKoneRightsCollection;
		/// <summary>
		/// Rebuilt on every GetSelectedRowsIds call and holds only rows whose InheritedFromGroupID
		/// is -1; RemoveSelectedRow reads it rather than the live grid selection.
		/// </summary>
		private List<KoneAccessRights> _selectedRightsData;
		private RepositoryItemImageComboBox _koneAccessRightTypeRepositoryItem;
		private RepositoryItemImageComboBox _accessUserGroupRepository;
		/// <summary>
		/// Created in OnLoading, after the base loading step, and added next to the three
		/// State-based conditions set up in the designer.
		/// </summary>
		private StyleFormatCondition _missedRightFormatCondition;

		#endregion

        public AccessUserGroupKoneRightsAssignedListView()
		{
			InitializeComponent();
            
			// The focus and paint handlers work as a pair: a focus change invalidates the view,
			// and the repaint draws a frame around the newly focused row.
			gridView.SelectionChanged += SelectionChanged;
			gridControl.Paint += GridControlPaint;
			gridView.FocusedRowChanged += RowFocusedChanged;
			gridView.RowCellStyle += GridViewRowCellStyle;
		}

		#region EventHandlers

		public override void OnLoading()
		{
			base.OnLoading();
			ApplyAdditionalStyleFormatConditions();
		}

		private void ApplyAdditionalStyleFormatConditions()
		{
			_missedRightFormatCondition = new StyleFormatCondition(FormatConditionEnum.Expression, missedColumn, null, true);
			// Rows already styled by the State 4 conditions are left out, so a missed right gets
			// italic text in misc color 2 only while its State is not 4.
			_missedRightFormatCondition.Expression = "[Missed] == true && [State] != 4";
			_missedRightFormatCondition.ApplyToRow = true;
			_missedRightFormatCondition.Appearance.Font = new Font(AppearanceObject.DefaultFont, FontStyle.Italic);
			_missedRightFormatCondition.Appearance.ForeColor = SystemColorService.GetMiscColor(2);
			gridView.FormatConditions.Add(_missedRightFormatCondition);
		}

		/// <summary>
		/// Selected rows are skipped so the selection highlight still shows; an unselected row with
		/// InheritedFromGroupID 7 gets GetColorForObject(1026) as back color, while a row with -1
		/// keeps the default.
		/// </summary>
		private void GridViewRowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			KoneAccessRights currentRow = GetRow(e.RowHandle) as KoneAccessRights;
			if (!gridView.GetSelectedRows().Contains(e.RowHandle) && currentRow != null && SystemColorService != null && currentRow.InheritedFromGroupID != -1)
			{
				e.Appearance.BackColor = SystemColorService.GetColorForObject(1026);
			}
		}

		private bool SelectionContainsModifiyableRow()
		{
			// Called only to refresh _selectedRightsData; the returned ids are not needed here.
			GetSelectedRowsIds();
			return _selectedRightsData.Where(rightData => rightData.InheritedFromGroupID == -1 ).ToList().Count > 0;
		}

		/// <summary>
		/// Gives tooltips only for grid cells in the notification and missed columns; result is
		/// assigned in the finally block, so every early return still sets e.Info, to null when
		/// there is no tip.
		/// </summary>
		protected override void ToolTipControllerGetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			if (e.SelectedControl != gridControl)
			{
				return;
			}
			ToolTipControlInfo result = null;
			try
			{
				GridView view = gridControl.GetViewAt(e.ControlMousePosition) as GridView;
				if (view == null)
				{
					return;
				}
				GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
				if (hitInfo.InRowCell)
				{
					if (hitInfo.Column == notificationColumn && hitInfo.RowHandle >= 0)
					{
						// A null State falls back to 255, which is not 4, so the cell gets no
						// tooltip.
						if (byte.Parse((gridView.GetRowCellValue(hitInfo.RowHandle, "State") ?? 255).ToString()) != 4)
						{
							return;
						}
						result = new ToolTipControlInfo(new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "cell"),
							ToolTipObjectDeletedText);
						// The image index is set on the shared controller, so each tooltip shown
						// sets its own index again.
						toolTipController.ImageIndex = 9;
						return;
					}
					
					if (hitInfo.Column == missedColumn && hitInfo.RowHandle >= 0)
					{
						bool missed = bool.Parse((gridView.GetRowCellValue(hitInfo.RowHandle, "Missed")).ToString());
						if (missed)
						{
							result = new ToolTipControlInfo(new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "cell"),
								ToolTipMissedRightText);
							toolTipController.ImageIndex = 8;
						}
					}
				}
			}
			finally
			{
				e.Info = result;
			}
		}

		private void SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			OnSelectionChanged();
		}

		#endregion

		#region Initialization

		protected override void InitGridColumns()
		{
			InitColumnsProc();
		}

		/// <summary>
		/// Each call creates new repository items, so combo items filled earlier are lost and must
		/// be filled again after this runs.
		/// </summary>
		private void InitColumnsProc()
		{
			_koneAccessRightTypeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
			_accessUserGroupRepository = RepositoryItemHelper.CreateItemImageComboBox(null);

            missedColumn.VisibleIndex = 1;
            missedColumn.Visible = true;
            missedColumn.Width = 20;
            AddColumnToGrid(missedColumn);
            
			AddColumnToGrid(GridControlHelper.CreateColumn("ID", 2)
				.Caption("ID").Width(50));

			AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3)
				.Caption(GridColumnNameCaption).Width(300));

			AddColumnToGrid(GridControlHelper.CreateColumn("KoneType", 4)
				.HeaderHAlignment(HorzAlignment.Center)
				.HeaderWordWrap(WordWrap.Wrap)
				.Caption(GridColumnKoneRightTypeCaption)
				.Width(150)
				.RepositoryItem(_koneAccessRightTypeRepositoryItem));

			AddColumnToGrid(GridControlHelper.CreateColumn("InheritedFromGroupID", 5)
				.Caption(GridColumnInheritedFromCaption)
				.Width(200)
				.RepositoryItem(_accessUserGroupRepository));
			
			AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6)
				.Caption(GridColumnDescriptionCaption).Width(300));
		}

		#endregion

		/// <summary>
		/// Clears the existing columns first so that rebuilding them does not add a second copy.
		/// </summary>
		public void InitColumns()
		{
			ClearGridColumns();
			InitColumnsProc();
		}

		#region EventHandlers
        
		/// <summary>
		/// Command codes 2213 and 2214 drive the assign and remove buttons, and Tag records whether
		/// the state is non-zero; code 1 is ignored and all other codes go to the base class.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case 2213:
					AssignButtonEnabled = IsEnabled(commandState);
					AssignButtonVisibility = IsVisible(commandState);
					barAssign.Tag = (int)commandState != 0;
					break;
				case 2214:
					RemoveAssignButtonEnabled = IsEnabled(commandState);
					RemoveAssignButtonVisibility = IsVisible(commandState);
					barRemoveAssign.Tag = (int)commandState != 0;
					break;
				case 1:
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		public override object GetSelectedRowId()
		{
			KoneAccessRights selectedRow = FocusedRow as KoneAccessRights;
			// -7000 is returned when no KoneAccessRights row is focused.
			return selectedRow == null ? -7000 : selectedRow.ID;
		}

		public override void UpdateSelectedRow(object data)
		{
			if (data == null)
			{
				return;
			}
			if (!(data is KoneAccessRights))
			{
				throw new ArgumentException(@"Invalid param type", "data");
			}
			var koneRight = (KoneAccessRights) data;
			// Single throws unless exactly one row has the same ID and InheritedFromGroupID -1, so
			// inherited copies with the same ID are never replaced.
			_assignedKoneRightsCollection[_assignedKoneRightsCollection.IndexOf(
				_assignedKoneRightsCollection.Single(pp => pp.ID == koneRight.ID && pp.InheritedFromGroupID == -1))] = koneRight;
		}

		public override void AddRowsAndSelectIt(object data)
		{
			if (!(data is List<KoneAccessRights>))
			{
				throw new ArgumentException(@"Invalid param type", "data");
			}
			foreach (KoneAccessRights row in (List<KoneAccessRights>) data)
			{
				_assignedKoneRightsCollection.Add(row);
			}
			// After appending, focus moves to the last row, where the new rows end up.
			MoveLast();
		}

		/// <summary>
		/// For selected rows with IDs 3 (InheritedFromGroupID -1) and 5 (InheritedFromGroupID 12),
		/// this returns [3], and _selectedRightsData holds only row 3.
		/// </summary>
		public override int[] GetSelectedRowsIds()
		{
			int[] selectedRows = gridView.GetSelectedRows();
			List<int> ids = new List<int>();
			_selectedRightsData = new List<KoneAccessRights>();
			foreach (var rowHandle in selectedRows)
			{
				KoneAccessRights row = gridView.GetRow(rowHandle) as KoneAccessRights;
				if (row.InheritedFromGroupID == -1)
				{
					_selectedRightsData.Add(row);
					ids.Add(row.ID);
				}
			}
			return ids.ToArray();
		}

		public override void RemoveSelectedRow()
		{
			// Acts on the rows kept by the last GetSelectedRowsIds call, so that method must run
			// first.
			foreach (KoneAccessRights assignedRights in _selectedRightsData.Where(assignedRights => assignedRights.InheritedFromGroupID == -1).ToList())
			{
				_assignedKoneRightsCollection.Remove(assignedRights);
			}
		}

		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			KoneAccessRights selectedRow = FocusedRow as KoneAccessRights;
			if (selectedRow != null)
			{
				selectedRow.State = 4;
			}
			// ResetBindings makes the grid read State 4 again, so the strikeout conditions and the
			// deleted-object tooltip apply to that row.
			_assignedKoneRightsCollection.ResetBindings();
		}

		private void RowFocusedChanged(object sender, FocusedRowChangedEventArgs e)
		{
			gridView.Invalidate();
		}

		private void GridControlPaint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			GridViewInfo gridViewInfo = gridView.GetViewInfo() as GridViewInfo;
			int focusedRowHandle = gridView.FocusedRowHandle;
			// Only data rows get the 2-pixel black frame; the method returns without drawing when
			// the focused row has no layout info.
			if (gridView.IsDataRow(focusedRowHandle))
			{
				GridRowInfo row = gridViewInfo.GetGridRowInfo(focusedRowHandle);
				if (row == null)
				{
					return;
				}
				Rectangle rowBounds = row.DataBounds;
				Pen pen = new Pen(Brushes.Black, 2f);
				e.Graphics.DrawRectangle(pen, rowBounds);
			}
		}

		/// <summary>
		/// Hides the base property with the typed interface; the getter's cast throws
		/// InvalidCastException if a handler of another type was set.
		/// </summary>
		public new IAccessUserGroupKoneRightsAssignedListViewEvents EventsHandler
		{
			get { return (IAccessUserGroupKoneRightsAssignedListViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		public bool IsSelectionContainsRemovableRow
		{
			get { return SelectionContainsModifiyableRow(); }
		}
		
		public void FillControls(KoneAccessRights[] koneRightses)
		{
			_assignedKoneRightsCollection = new KoneAccessRightsCollection(koneRightses.ToList());
			DataSource = _assignedKoneRightsCollection;
		}

		/// <summary>
		/// Each Value is parsed as int to match InheritedFromGroupID, and a non-numeric value
		/// throws FormatException.
		/// </summary>
		public void FillAccessUserGroups(IList<ListItem> listItems)
		{
			_accessUserGroupRepository.Items.Clear();
			foreach (var item in listItems)
			{
				_accessUserGroupRepository.Items.Add(new ImageComboBoxItem(item.Name, int.Parse(item.Value)));
			}
		}

		public void FillKoneAccessRightTypes(IList<ListItem> listItems)
		{
			_koneAccessRightTypeRepositoryItem.Items.Clear();
			foreach (var item in listItems)
			{
				// Values are parsed as byte, so a value that is not numeric or lies outside 0–255
				// throws.
				_koneAccessRightTypeRepositoryItem.Items.Add(new ImageComboBoxItem(item.Name, byte.Parse(item.Value)));
			}
		}
		#endregion

		public KoneAccessRights GetSelectedRow()
		{
			return FocusedRow as KoneAccessRights;
		}

		public void OnSelectionChanged()
		{
			// When no handler is set, a selection change does nothing.
			EventsHandler?.OnSelectionChanged();
		}

		#region Localization

		/// <summary>
		/// These texts are read only when columns are built or a tooltip is shown, so a caption
		/// changed later does not alter headers that already exist.
		/// </summary>
		public string GridColumnInheritedFromCaption { get; set; }
		public string GridColumnKoneRightTypeCaption { get; set; }
		public string ToolTipMissedRightText { get; set; }
		#endregion
	}
}
