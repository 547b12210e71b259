/*
 * Shows KoneTimeZone entities in a DevExpress grid whose data source is a KoneTimeZoneCollection
 * built by FillControls. The add, update, remove and deleted-by-another-user overrides edit that
 * collection rather than the grid, so FillControls has to run first; until then the collection
 * field is null. SetCommandState maps command states onto the synchronize toolbar and popup items
 * and passes most codes to the base view. Rows flagged Missed are drawn gray, italic and struck
 * out, and the virtual controller column is built hidden until ShowVirtualControllerColumn reveals
 * it and groups by it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

using Dratara.Racs.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Presentation.Utils;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KoneTimeZoneListView : ListView, Application.Views.StandardView.IKoneTimeZoneListView
    {
        #region Constants

        /// <summary>
        /// Field name shared by column creation, the hide step in InitGridColumns and the show and
        /// hide methods, so all of them find the same column.
        /// </summary>
        private const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";

        #endregion
        #region Fields

        private KoneTimeZoneCollection  _koneTimeZoneCollection;

        #endregion
        #region Private controls

        private BarButtonItem _toolbarItemSynchronize;
        private BarButtonItem _toolbarItemSetClock;
        private BarItem _popupMenuItemSynchronize;
        private BarItem _popupMenuItemSetClock;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Ctors

        public KoneTimeZoneListView()
            : base()
        {
            InitializeComponent();
            // Hooked after InitializeComponent so every row painted afterwards goes through
            // GridRowStyle.
            gridView.RowStyle += GridRowStyle;
        }

        /// <summary>
        /// Leaves group rows, non-KoneTimeZone rows and rows whose Missed flag is false with their
        /// default look; only missed entity rows get the gray strikeout style.
        /// </summary>
        private void GridRowStyle(object sender, RowStyleEventArgs e)
        {
            var gridView = sender as GridView;

            var element = gridView?.GetRow(e.RowHandle) as KoneTimeZone;
            if (element == null || !element.Missed || gridView.IsGroupRow(e.RowHandle))
            {
                return;
            }

            e.Appearance.ForeColor = System.Drawing.Color.Gray;
            // Builds the new font from the row's current font, so size and family are kept and
            // only the style changes.
            e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
        }

        #endregion
        #region Base class members realization (and overridden methods)

        /// <summary>
        /// Captions come from the localizable properties at the moment columns are built, so those
        /// properties should be set before this runs. The second argument is each column's position
        /// number, running 1 to 9 with 6 unused.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false)
                .Caption("ID")
                .Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 2, false)
                .Caption(GridColumnVirtualControllerCaption)
                .Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3, false)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap)
                    .Caption(base.GridColumnNameCaption)
                    .Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("KoneID", 4, false)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap)
                    .Caption(GridColumnKoneIdCaption)
                    .CellHorzAlignment(HorzAlignment.Near)
                    .Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("KoneName", 5, false)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap)
                    .Caption(GridColumnKoneNameCaption)
                    .Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 7, false)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap)
                    .Caption(base.GridColumnDescriptionCaption)
                    .Width(125));
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessDomainID", 8, false)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap)
                    .Caption(GridColumnAccessDomainIdCaption)
                    .CellHorzAlignment(HorzAlignment.Near)
                    .Width(75));
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessDomainName", 9, false)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap)
                    .Caption(GridColumnAccessDomainNameCaption)
                    .Width(150));

            // The column exists from the start but stays hidden; ShowVirtualControllerColumn can
            // then make it visible without creating it again.
            gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        /// <summary>
        /// Code 1 is swallowed here and never reaches the base view. Code 1072 sets both
        /// synchronize items from the same state, so toolbar and popup menu always agree; any other
        /// code goes to the base implementation.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            var commandId = command.CommandCode;

            switch (commandId)
            {
                case 1:
                    break;
                case 1072:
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
        /// Any state other than Invisible yields Always, so for example a disabled command stays
        /// shown but greyed out through IsEnabled.
        /// </summary>
        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            return commandState != CommandState.Invisible
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
        }  
      
        
        /// <summary>
        /// Returns -7000 when nothing is focused or the focused row is not a KoneTimeZone.
        /// </summary>
        public override Object GetSelectedRowId()
        {
            var selectedZone = FocusedRow as KoneTimeZone;
            return selectedZone != null ? selectedZone.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is KoneTimeZone))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            var editedTerminal = data as KoneTimeZone;
            // Finds the stored item with the same ID and overwrites its slot, keeping its position
            // in the grid. Single throws if no item or more than one item has that ID.
            _koneTimeZoneCollection[_koneTimeZoneCollection.IndexOf(_koneTimeZoneCollection.Single(pTerminal => pTerminal.ID == editedTerminal.ID))] =
                editedTerminal;
        }
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is KoneTimeZone))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            // MoveLast then focuses the row just appended at the end of the collection.
            _koneTimeZoneCollection.Add(data as KoneTimeZone);
            MoveLast();
        }
        public override void RemoveSelectedRow()
        {
            // Removes by reference the focused object; nothing is removed when the focused row is
            // not a stored KoneTimeZone.
            _koneTimeZoneCollection.Remove(FocusedRow as KoneTimeZone);
        }
        /// <summary>
        /// Keeps the row in the list but marks it deleted, then ResetBindings makes the grid reread
        /// the collection so the change shows.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as KoneTimeZone).State = (byte) State.Deleted;
            _koneTimeZoneCollection.ResetBindings();
        }

        #endregion

        #region IKoneTimeZoneListView Implementation

        /// <summary>
        /// Hides the base property with the typed events interface; the getter casts, so a handler
        /// of another type set through the base view throws InvalidCastException here.
        /// </summary>
        public new Application.Views.StandardView.IKoneTimeZoneListViewEvents EventsHandler  
        {
            get { return (Application.Views.StandardView.IKoneTimeZoneListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Each call replaces the collection and rebinds the grid, so earlier edits to the old
        /// collection are dropped. The collection gets a new list from ToList, not the caller's
        /// array itself.
        /// </summary>
        public void FillControls(KoneTimeZone[] koneTimeZones)
        {
            _koneTimeZoneCollection = new KoneTimeZoneCollection(koneTimeZones.ToList());
            DataSource = _koneTimeZoneCollection;
        }
       
        /// <summary>
        /// Setting GroupIndex to 0 makes the grid group rows by virtual controller as well as
        /// showing the column. Once HideVirtualControllerColumn has removed the column, this finds
        /// nothing and does nothing.
        /// </summary>
        public void ShowVirtualControllerColumn()
        {            
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].OptionsColumn.ShowInCustomizationForm = true;
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
            }         
        }

        /// <summary>
        /// Removes the column outright instead of hiding it, so it also leaves the customization
        /// form and cannot be shown again by ShowVirtualControllerColumn.
        /// </summary>
        public void HideVirtualControllerColumn()
        {
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                var column = gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME];
                gridView.Columns.Remove(column);
            }
        }

        #endregion

        #region IKoneTimeZoneListViewLocalizableElements Implementation

        public string GridColumnKoneIdCaption { get; set; }
        public string GridColumnKoneNameCaption { get; set; }
        public string GridColumnKoneDisplayNameCaption { get; set; }
        public string GridColumnVirtualControllerCaption { get; set; }
        public string GridColumnAccessDomainIdCaption { get; set; }
        public string GridColumnAccessDomainNameCaption { get; set; }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Frees the designer container only on an explicit dispose; the base view always disposes
        /// its own parts afterwards.
        /// </summary>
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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
