/*
 * Shows KonePersonCategory records in a DevExpress grid and keeps them in a
 * KonePersonCategoryCollection, which FillControls creates and assigns as DataSource. FillControls
 * must run before any of the row methods (UpdateSelectedRow, AddRowAndSelectIt, RemoveSelectedRow,
 * ShowSelectedRowInfoDeletedByAnotherUser), because each of them edits that collection.
 * InitGridColumns builds the columns and hides the virtual controller column;
 * ShowVirtualControllerColumn can later show it and group by it, or HideVirtualControllerColumn
 * can remove it. A RowStyle handler wired in the constructor restyles Missed rows, and
 * SetCommandState maps command states onto the paired synchronize toolbar and popup items.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.EventLog;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Presenters.StandardView.Common.Core.Localizable.Components;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class KonePersonCategoryListView :
        Dratara.Presentation.WindowsForms.StandardView.Core.ListView, 
        IKonePersonCategoryListView
	{
        /// <summary>
        /// Field name shared by column creation, the initial hiding and the show and hide methods,
        /// so every lookup finds the same column.
        /// </summary>
        private const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";
        /// <summary>
        /// Null until FillControls runs; every row-editing method dereferences it.
        /// </summary>
        private KonePersonCategoryCollection _konePersonCategoryCollection;
        private BarButtonItem _toolbarItemSynchronize;
        private BarButtonItem _toolbarItemSetClock;
        private BarItem _popupMenuItemSynchronize;
        private BarItem _popupMenuItemSetClock;
        private IContainer components;

		public KonePersonCategoryListView()
		{
			InitializeComponent();

			// Hooked once here so each row repaint passes through GridRowStyle.
			gridView.RowStyle += GridRowStyle;
		}

        /// <summary>
        /// Changes only data rows whose KonePersonCategory has Missed set to true; group rows,
        /// other row objects and non-missed rows keep their default look.
        /// </summary>
        private void GridRowStyle(object sender, RowStyleEventArgs e)
        {
            var view = sender as GridView;
            var konePersonCategory = view?.GetRow(e.RowHandle) as KonePersonCategory;
            
            if (konePersonCategory == null 
                || konePersonCategory.Missed == false 
                || view.IsGroupRow(e.RowHandle))
            {
                return;
            }

            e.Appearance.ForeColor = Color.Gray;
            // Builds the new Font from the current one, so family and size stay and only the style
            // changes.
            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic | FontStyle.Strikeout);
        }

        /// <summary>
        /// The captions are read from the Caption properties when this runs, so those properties
        /// must be set beforehand or the headers get their current values.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 2)
                .Caption(GridColumnVirtualControllerCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3)
                .HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Caption(GridColumnNameCaption)
                .Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4)
                .HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Caption(GridColumnDescriptionCaption)
                .Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("KoneID", 4)
                .HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap)
                .CellHorzAlignment(HorzAlignment.Near)
                .Caption(GridColumnKoneIdCaption)
                .Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("KoneName", 5)
                .HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap)
                .CellHorzAlignment(HorzAlignment.Near)
                .Caption(GridColumnKoneNameCaption)
                .Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("KoneTenantID", 8)
                .HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap)
                .CellHorzAlignment(HorzAlignment.Near)
                .Caption(GridColumnTenantIdCaption)
                .Width(150));
            
            // Starts hidden; ShowVirtualControllerColumn makes it visible again and groups by it.
            gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is swallowed: neither these items nor the base class receive its
                // state.
                case 1:
                    break;

                // Code 1072 sets the toolbar and popup synchronize items from the same state, so
                // the two always match.
                case 1072:
                    _toolbarItemSynchronize.Visibility = IsVisible(commandState);
                    _popupMenuItemSynchronize.Visibility = IsVisible(commandState);
                    _toolbarItemSynchronize.Enabled = IsEnabled(commandState);
                    _popupMenuItemSynchronize.Enabled = IsEnabled(commandState);
                    break;

                // Every other code falls back to the base class handling.
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Any state other than Invisible maps to Always, so a command that is not enabled stays
        /// shown, and IsEnabled decides whether it can be clicked.
        /// </summary>
        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            if (commandState != CommandState.Invisible)
            {
                return BarItemVisibility.Always;
            }

            return BarItemVisibility.Never;
        }
        
        #region IEventSubscriber

        public override object GetSelectedRowId()
        {
            var konePersonCategory = FocusedRow as KonePersonCategory;

            if (konePersonCategory != null)
            {
                return konePersonCategory.ID;
            }

            // Returned when nothing is focused or the focused row is not a KonePersonCategory.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if ((data is KonePersonCategory) == false)
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var konePersonCategory = data as KonePersonCategory;
            // Finds the existing item by ID and replaces it at the same index, so the row keeps
            // its position; Single throws if zero or several items share that ID.
            _konePersonCategoryCollection[
                _konePersonCategoryCollection.IndexOf(
                    _konePersonCategoryCollection.Single(pTerminal => pTerminal.ID == konePersonCategory.ID))] =
                konePersonCategory;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if ((data is KonePersonCategory) == false)
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            // Appends the new item, then MoveLast moves focus to the last row.
            _konePersonCategoryCollection.Add(data as KonePersonCategory);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the currently focused item from the bound collection.
            _konePersonCategoryCollection.Remove(FocusedRow as KonePersonCategory);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as KonePersonCategory).State = 4;
            // State is changed directly on the item, so ResetBindings is what makes the grid
            // redraw with the new value.
            _konePersonCategoryCollection.ResetBindings();
        }

        #endregion

        #region IListViewEvents

        public new IKonePersonCategoryListViewEvents EventsHandler
        {
            // Narrows the base handler to the view-specific events interface; the cast throws if
            // the base handler is of another type.
            get { return ((IKonePersonCategoryListViewEvents) base.EventsHandler); }
            set { base.EventsHandler = value; }
        }

        #endregion IListViewEvents

        #region IKonePersonCategoryListView

        public void FillControls(KonePersonCategory[] KonePersonCategorys)
        {
            // Copies the array into a new list and replaces any previous collection, so earlier
            // row edits apply only to the old data.
            _konePersonCategoryCollection = new KonePersonCategoryCollection(KonePersonCategorys.ToList());
            DataSource = _konePersonCategoryCollection;
        }

        public void ShowVirtualControllerColumn()
        {
            // Checked first because HideVirtualControllerColumn removes the column; once it is
            // removed, this method does nothing.
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].OptionsColumn.ShowInCustomizationForm = true;
                // GroupIndex 0 makes the virtual controller the first grouping level.
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
            }
        }

        public void HideVirtualControllerColumn()
        {
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                var gridColumn = gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME];
                // Removes the column rather than hiding it, so ShowVirtualControllerColumn cannot
                // bring it back for this view.
                gridView.Columns.Remove(gridColumn);
            }
        }
        
        public string GridColumnKoneIdCaption { get; set; }

        public string GridColumnKoneNameCaption { get; set; }

        public string GridColumnTenantIdCaption { get; set; }

        public string GridColumnVirtualControllerCaption { get; set; }

        public void OnTestCommand()
        {
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released here, and only on an explicit dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
