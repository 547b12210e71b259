/*
 * Shows a grid of alarm-zone function-key assignments and keeps it in step with the presenter
 * behind the view interface. InitGridColumns builds the columns and the two lookup editors.
 * FillFunctionKeys and FillFunctions can only fill those editors once that has run. FillControls
 * wraps the entities in a collection that becomes the grid's data source, and the update, add,
 * remove and deleted-marking methods all edit that same collection, so FillControls must come
 * first. SetCommandState routes the add, edit and delete command states to both the toolbar
 * buttons and the bar items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Helpers;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Presentation.WindowsForms.Common;
using Dratara.Application.Services.Images;
using Color = System.Drawing.Color;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using Dratara.Racs.Presentation.WindowsForms.Properties;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class AlarmZoneFunctionKeyListView : ListView, IAlarmZoneFunctionKeyListView
	{
		#region Properties

		#region Public
		/// <summary>
		/// Keeps the handler in the base class's storage and casts it on every read, so the getter
		/// throws InvalidCastException if the base holds a handler of another type.
		/// </summary>
		public IAlarmZoneFunctionKeyListViewEvents EventsHandler
		{
			get { return (IAlarmZoneFunctionKeyListViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}
		#endregion

		#region Grid columns caption
		/// <summary>
		/// The captions are read only when InitGridColumns builds the columns, so they must be set
		/// before that runs; later changes do not reach the grid.
		/// </summary>
		public String GridColumnFunctionKeyCaption { get; set; }
		public String GridColumnFunctionKeyRepositoryItemNameCaption { get; set; }
		public String GridColumnFunctionKeyNumberCaption { get; set; }
		public String GridColumnFunctionCaption { get; set; }
		public String GridColumnFunctionRepositoryItemNameCaption { get; set; }
		public String GridColumnFunctionRepositoryItemNameCode { get; set; }
		public String GridColumnRaiseEventsCaption { get; set; }
		public String GridColumnCheckAuthorizationForAccessPointCaption { get; set; }
		public String GridColumnAuthenticationRequiredCaption { get; set; }
		public String GridColumnCheckAuthorizationForFunctionParameterCaption { get; set; }
		public String GridColumnCheckAuthorizationForObjectCaption { get; set; }
		public String GridColumnParameterTypeCaption { get; set; }
		public String GridColumnParameterValueCaption { get; set; }
		public String GridColumnLogicFunctionCaption { get; set; }

		#endregion

		#endregion

		#region Constructors
		public AlarmZoneFunctionKeyListView()
		{
			InitializeComponent();

			// The handler is wired once here and runs for every cell the grid paints.
			gridView.RowCellStyle += CustomRowCellStyle;
		}

		/// <summary>
		/// Rows whose function key has no DeviceObjectID get the inactive background, but a
		/// selected row of that kind falls back to Transparent. Rows that are not
		/// AlarmZoneFunctionKey are left unstyled. The FunctionKey reference is dereferenced
		/// without a check, so it must be non-null.
		/// </summary>
		protected virtual void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			var functionKey = gridView.GetRow(e.RowHandle) as AlarmZoneFunctionKey;

			if (functionKey != null && !functionKey.FunctionKey.DeviceObjectID.HasValue)
			{
				e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.InactiveAccessPoint);

				if (gridView.GetSelectedRows().Contains(e.RowHandle))
				{
					e.Appearance.BackColor = Color.Transparent;
				}
			}
		}

		#endregion

		#region Implementation of IAlarmZoneFunctionKeyListView

		/// <summary>
		/// Replaces the bound collection on each call, so rows edited in the earlier collection are
		/// discarded.
		/// </summary>
		public void FillControls(AlarmZoneFunctionKey[] alarmZoneFunctionKeys)
		{
			_alarmZoneFunctionKeyCollection = new AlarmZoneFunctionKeyCollection(alarmZoneFunctionKeys.ToList());
			DataSource = _alarmZoneFunctionKeyCollection;
		}

		/// <summary>
		/// Assigns the list to the function-key lookup editor, which exists only after
		/// InitGridColumns has run.
		/// </summary>
		public void FillFunctionKeys(IList<FunctionKey> functionKeys)
		{
			FunctionKeyRepositoryItem.DataSource = functionKeys;
		}

		public void FillFunctions(IList<Function> functions)
		{
			_functionRepositoryItem.DataSource = functions;
		}
		/// <summary>
		/// The header row is raised to 60 so the wrapped header captions have room. FunctionKeyID
		/// is bound twice: column 1 shows the raw ID and column 2 shows the key's name through the
		/// lookup.
		/// </summary>
		protected override void InitGridColumns()
		{
			SetColumnPanelRowHeight(60);

			AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyID", 1, false, 0, "", -1)
				.Caption("ID")
				.Width(50));

			// A hidden column that the customization form also leaves out; its field name is the
			// default link property returned by GetPropertyNameForLink.
			AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyName", 1, false, 0, "", -1)
				.Visible(false)
				.VisibleInCustomizationForm(false));

			// The editor stores ID in the cell and shows Name, with a 20-wide ID column and a
			// 150-wide Name column in its drop-down.
			FunctionKeyRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0)
				.AddColumn("ID", "ID", 20)
				.AddColumn("Name",GridColumnFunctionKeyRepositoryItemNameCaption,150);

			AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyID", 2, false, 0, "", -1)
				.Caption(GridColumnFunctionKeyCaption)
				.Width(75)
				.RepositoryItem(FunctionKeyRepositoryItem)
				.Link(1076, GetPropertyNameForLink(), "FunctionKeyID"));

			AddColumnToGrid(GridControlHelper.CreateColumn("DisplayKeyCode", 3, false, 0, "", -1)
				.Caption(GridColumnFunctionKeyNumberCaption)
				.Width(50));

			// Function cells hold the function's Code and display CodeAndName, and the drop-down
			// header is hidden because it has only one column.
			_functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code", 0)
				.AddColumn("CodeAndName", "", 0)
				.ShowHeader(false);

			AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 4, false, 0, "", -1)
				.Caption(GridColumnFunctionCaption)
				.Width(175)
				.RepositoryItem(_functionRepositoryItem));

			AddColumnToGrid(GridControlHelper.CreateColumn("RaiseEvents", 5, false, 0, "", -1)
				.Caption(GridColumnRaiseEventsCaption)
				.Width(50)
				.HeaderWordWrap(WordWrap.Wrap));

			AddColumnToGrid(GridControlHelper.CreateColumn("LogicFunctionDisplayName", 6, false, 0, "", -1)
				.Caption(GridColumnLogicFunctionCaption)
				.Width(50)
				.HeaderWordWrap(WordWrap.Wrap));

			AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 7, false, 0, "", -1)
				.Caption(GridColumnAuthenticationRequiredCaption)
				.HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
				.Width(50)
				.HeaderWordWrap(WordWrap.Wrap));

			AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 8, false, 0, "", -1)
				.Caption(GridColumnCheckAuthorizationForAccessPointCaption)
				.HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
				.Width(50)
				.HeaderWordWrap(WordWrap.Wrap));

			AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 9, false, 0, "", -1)
				.Caption(GridColumnCheckAuthorizationForObjectCaption)
				.HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
				.Width(50)
				.HeaderWordWrap(WordWrap.Wrap));

			AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 10, false, 0, "", -1)
				.Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
				.HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
				.Width(50)
				.HeaderWordWrap(WordWrap.Wrap));

			AddColumnToGrid(GridControlHelper.CreateColumn("ParameterTypeDisplayText", 11, false, 0, "", -1)
				.Caption(GridColumnParameterTypeCaption)
				.Width(50));

			AddColumnToGrid(GridControlHelper.CreateColumn("ParameterValueDisplayText", 12, false, 0, "", -1)
				.Caption(GridColumnParameterValueCaption)
				.Width(50));

			// GridColumnDescriptionCaption comes from the base class, not from the caption
			// properties above.
			AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyDescription", 13, false, 0, "", -1)
				.Caption(GridColumnDescriptionCaption)
				.HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
				.Width(100)
				.HeaderWordWrap(WordWrap.Wrap));
		}

		/// <summary>
		/// A subclass can override this to point the function-key column's link at a different
		/// property.
		/// </summary>
		protected virtual String GetPropertyNameForLink()
		{
			return "FunctionKeyName";
		}

		#endregion

		#region Overrides of BaseControl

		/// <summary>
		/// Each of the three codes changes its buttons only when that button's visibility is
		/// Always. Tag records whether the state is anything other than Disabled. Code 1 is
		/// absorbed with no change, and every other code goes to the base class.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case 1130:
					if (AddButtonVisibility == BarItemVisibility.Always)
					{
						ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
						ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
						barAdd.Enabled = IsEnabled(commandState);
						barAdd.Visibility = IsVisible(commandState);
						barAdd.Tag = commandState != CommandState.Disabled;
					}
					break;
				case 1131:
					if (EditButtonVisibility == BarItemVisibility.Always)
					{
						ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
						ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
						barEdit.Enabled = IsEnabled(commandState);
						barEdit.Visibility = IsVisible(commandState);
						barEdit.Tag = commandState != CommandState.Disabled;
					}
					break;
				case 1132:
					if (DeleteButtonVisibility == BarItemVisibility.Always)
					{
						ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
						ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
						barDelete.Enabled = IsEnabled(commandState);
						barDelete.Visibility = IsVisible(commandState);
						barDelete.Tag = commandState != CommandState.Disabled;
					}
					break;
				case 1:
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		#endregion

		#region Data manipulation

		/// <summary>
		/// Returns -7000 when no row is focused or the focused row is not an AlarmZoneFunctionKey.
		/// </summary>
		public override Object GetSelectedRowId()
		{
			var functionKey = FocusedRow as AlarmZoneFunctionKey;
			return functionKey != null ? functionKey.ID : -7000;
		}

		/// <summary>
		/// Finds the one entry with the same ID and puts the new object at its index. For IDs [3,
		/// 7, 9] and data with ID 7, slot 1 is replaced. Single throws if no entry or more than one
		/// entry has that ID.
		/// </summary>
		public override void UpdateSelectedRow(Object data)
		{
			if (data == null) return;
			if (!(data is AlarmZoneFunctionKey))
				throw new ArgumentException("Invalid param type", "data");

			var AlarmZoneFunctionKey = data as AlarmZoneFunctionKey;
			_alarmZoneFunctionKeyCollection[_alarmZoneFunctionKeyCollection.IndexOf(_alarmZoneFunctionKeyCollection.Single(ap => ap.ID == AlarmZoneFunctionKey.ID))] = AlarmZoneFunctionKey;
		}

		/// <summary>
		/// A null argument fails the type test, so it throws ArgumentException too, unlike
		/// UpdateSelectedRow, which ignores null.
		/// </summary>
		public override void AddRowAndSelectIt(Object data)
		{
			if (!(data is AlarmZoneFunctionKey))
				throw new ArgumentException("Invalid param type", "data");

			_alarmZoneFunctionKeyCollection.Add(data as AlarmZoneFunctionKey);
			// Focus moves to the grid's last row after the add.
			MoveLast();
		}

		/// <summary>
		/// If the focused row is missing or of another type, the as cast passes null to Remove.
		/// </summary>
		public override void RemoveSelectedRow()
		{
			_alarmZoneFunctionKeyCollection.Remove(FocusedRow as AlarmZoneFunctionKey);
		}

		/// <summary>
		/// Marks the focused entity, then ResetBindings tells the bound grid to re-read the whole
		/// collection so the changed state is shown.
		/// </summary>
		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			(FocusedRow as AlarmZoneFunctionKey).State = EntityState.DeletedByAnotherUser;
			_alarmZoneFunctionKeyCollection.ResetBindings();
		}

		#endregion

		#region Events
		/// <summary>
		/// Does nothing when no handler has been assigned.
		/// </summary>
		public void OnTestCommand()
		{
			if (EventsHandler != null)
				EventsHandler.OnTestCommand();
		}

		#endregion
		#region Disposing

		#region Overrides of BaseControl

		/// <summary>
		/// Disposes the designer container before the base class disposes itself.
		/// </summary>
		protected override void Dispose(Boolean disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#endregion

        #region Component designer generated code

        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		#endregion

        #region Fields
        /// <summary>
        /// Created by FillControls; all later row edits go through it rather than through the grid.
        /// </summary>
        private AlarmZoneFunctionKeyCollection _alarmZoneFunctionKeyCollection;
        /// <summary>
        /// Protected so subclasses can reach the function-key lookup editor after InitGridColumns
        /// has created it.
        /// </summary>
        protected RepositoryItemLookUpEdit FunctionKeyRepositoryItem;
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
