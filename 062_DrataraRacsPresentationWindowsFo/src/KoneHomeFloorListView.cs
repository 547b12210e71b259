/*
 * Shows KoneHomeFloor entities in a grid and keeps the grid in step with a single backing
 * collection. FillControls wraps the incoming array in a KoneHomeFloorCollection and binds it as
 * the DataSource. The row operations (update, add, remove, deleted-by-another-user) change that
 * same collection, so the grid reflects each change. Rows whose entity is marked Missed are drawn
 * gray, italic and struck through. The virtual controller column is created hidden and can later
 * be shown as a grouping column or removed. Command state switches the synchronize toolbar and
 * popup items on and off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KoneHomeFloorListView : ListView, IKoneHomeFloorListView
    {

        /// <summary>
        /// Field name that InitGridColumns, ShowVirtualControllerColumn and
        /// HideVirtualControllerColumn all use to create or look up the same column.
        /// </summary>
        private const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";

        #region Properties

        public string GridColumnKoneIdCaption { get; set; }
        public string GridColumnKoneNameCaption { get; set; }
        public string GridColumnKoneFloorIdCaption { get; set; }
        public string GridColumnKoneSideCaption { get; set; }
        public string GridColumnVirtualControllerCaption { get; set; }

        #endregion

        #region Variables

        /// <summary>
        /// Null until FillControls runs, so the row operations below depend on FillControls having
        /// been called first.
        /// </summary>
        private KoneHomeFloorCollection _koneHomeFloorCollection;

        #endregion

        #region Controls
        private BarButtonItem _toolbarItemSynchronize;
        private BarButtonItem _toolbarItemSetClock;
        private BarItem _popupMenuItemSynchronize;
        private BarItem _popupMenuItemSetClock;
        private IContainer components;
        #endregion

        #region Constructor
        public KoneHomeFloorListView()
        {
            InitializeComponent();
            // Hooked after InitializeComponent so every row paint goes through GridRowStyle.
            gridView.RowStyle += GridRowStyle;
        }

        /// <summary>
        /// Only data rows whose KoneHomeFloor has Missed set are restyled; group rows, rows of
        /// other types and rows from a null view keep the default appearance.
        /// </summary>
        private void GridRowStyle(object sender, RowStyleEventArgs e)
        {
            var view = sender as GridView;
            var terminal = view?.GetRow(e.RowHandle) as KoneHomeFloor;
            // When the view is null the row is null too, and the check stops before
            // view.IsGroupRow is reached.
            if (terminal == null || !terminal.Missed || view.IsGroupRow(e.RowHandle))
            {
                return;
            }
            e.Appearance.ForeColor = Color.Gray;
            // The new font is built from the row's current font, so the family and size stay the
            // same and only the style flags change.
            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic | FontStyle.Strikeout);
        }

        #endregion Constructor

        #region Member Functions

        /// <summary>
        /// Captions are read from the caption properties at the moment this runs, so they must be
        /// set beforehand. The ID column's caption is the literal "ID", while Name and Description
        /// use captions from the base class.
        /// </summary>
        protected override void InitGridColumns()
        {
            var id = GridControlHelper.CreateColumn("ID", 1);
            AddColumnToGrid(id.Caption(nameof(KoneHomeFloor.ID)).Width(50));

            var virtualControllerName = GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 2);
            AddColumnToGrid(virtualControllerName.Caption(GridColumnVirtualControllerCaption).Width(150));

            var name = GridControlHelper.CreateColumn("Name", 3).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap);
            AddColumnToGrid(name.Caption(GridColumnNameCaption).Width(200));

            var koneId = GridControlHelper.CreateColumn("KoneID", 4).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap);
            AddColumnToGrid(koneId.Caption(GridColumnKoneIdCaption).CellHorzAlignment(HorzAlignment.Near).Width(200));

            var koneName = GridControlHelper.CreateColumn("KoneName", 5).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap);
            AddColumnToGrid(koneName.Caption(GridColumnKoneNameCaption).Width(200));

            var koneFloorId = GridControlHelper.CreateColumn("KoneFloorID", 6).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap);
            AddColumnToGrid(koneFloorId.Caption(GridColumnKoneFloorIdCaption).CellHorzAlignment(HorzAlignment.Near).Width(125));


            var koneSide = GridControlHelper.CreateColumn("KoneSideDisplayName", 7).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap);
            AddColumnToGrid(koneSide.Caption(GridColumnKoneSideCaption).CellHorzAlignment(HorzAlignment.Near).Width(75));

            var description = GridControlHelper.CreateColumn("Description", 8).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap);
            AddColumnToGrid(description.Caption(GridColumnDescriptionCaption).Width(150));

            // Starts hidden; ShowVirtualControllerColumn makes it visible and groups by it.
            gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        /// <summary>
        /// Add is swallowed here and never reaches the base class. EventHandling drives the
        /// synchronize items, and every other command falls through to the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCode.Add:
                    break;
                case CommandCode.EventHandling:
                    _toolbarItemSynchronize.Visibility = IsVisible(commandState);
                    _popupMenuItemSynchronize.Visibility = IsVisible(commandState);

                    _toolbarItemSynchronize.Enabled = IsEnabled(commandState);
                    _popupMenuItemSynchronize.Enabled = IsEnabled(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Only Disabled hides an item; for example Enabled, or any other non-Disabled state, gives
        /// Always.
        /// </summary>
        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            return commandState != CommandState.Disabled ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        #endregion

        #region IKoneHomeFloorListView implementation

        /// <summary>
        /// Hides the base property with a narrower type; the getter's cast throws if the base
        /// handler is not an IKoneHomeFloorListViewEvents.
        /// </summary>
        public new IKoneHomeFloorListViewEvents EventsHandler
        {
            get { return (IKoneHomeFloorListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Each call replaces the collection and rebinds the grid; a null array makes ToList throw.
        /// </summary>
        public void FillControls(KoneHomeFloor[] koneHomeFloors)
        {
            _koneHomeFloorCollection = new KoneHomeFloorCollection(koneHomeFloors.ToList());
            DataSource = _koneHomeFloorCollection;
        }

        /// <summary>
        /// The guard is needed because HideVirtualControllerColumn removes the column outright.
        /// Setting GroupIndex 0 makes it the top grouping level, so rows are clustered per
        /// controller.
        /// </summary>
        public void ShowVirtualControllerColumn()
        {
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].OptionsColumn.ShowInCustomizationForm =
                    true;
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;

                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
            }
        }

        /// <summary>
        /// Removes the column instead of hiding it, so a later ShowVirtualControllerColumn finds
        /// nothing and does nothing.
        /// </summary>
        public void HideVirtualControllerColumn()
        {
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                var columnToRemove = gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME];
                gridView.Columns.Remove(columnToRemove);
            }
        }

        #endregion IKoneHomeFloorListView implementation

        #region IListView implementation

        /// <summary>
        /// Returns the focused floor's ID, or the fixed value -7000 when the focused row is not a
        /// KoneHomeFloor or nothing is focused.
        /// </summary>
        public override object GetSelectedRowId()
        {
            if (FocusedRow is KoneHomeFloor KoneHomeFloor)
            {
                return KoneHomeFloor.ID;
            }
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is KoneHomeFloor))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }
            var KoneHomeFloor = data as KoneHomeFloor;

            // Finds the entry by ID and replaces it at the same index; Single throws when no entry
            // or more than one entry has that ID.
            _koneHomeFloorCollection[_koneHomeFloorCollection.IndexOf(_koneHomeFloorCollection.Single(pTerminal => pTerminal.ID == KoneHomeFloor.ID))] = KoneHomeFloor;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is KoneHomeFloor))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            // The new item is appended, so MoveLast moves the focus onto it.
            _koneHomeFloorCollection.Add(data as KoneHomeFloor);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _koneHomeFloorCollection.Remove(FocusedRow as KoneHomeFloor);
        }

        /// <summary>
        /// The entity's state is changed directly, which raises no list change, so ResetBindings
        /// forces the grid to refresh that row.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as KoneHomeFloor).State = EntityState.DeletedByAnotherUser;
            _koneHomeFloorCollection.ResetBindings();
        }
        #endregion

        /// <summary>
        /// Disposes the designer container before the base class releases its own resources.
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
        /// Creates only the component container and sets font-based autoscaling; the grid itself
        /// comes from the base class.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
