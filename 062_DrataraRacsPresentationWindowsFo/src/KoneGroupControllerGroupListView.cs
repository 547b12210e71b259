/*
 * Lists Kone group controller groups in a grid bound to a collection this view owns; FillControls
 * replaces that collection and the row methods edit it in place. InitGridColumns defines eight
 * columns whose captions are read from the localizable properties at build time, so later changes
 * to those properties do not rename existing columns. The virtual controller column is created
 * hidden; ShowVirtualControllerColumn reveals it and groups by it, while
 * HideVirtualControllerColumn removes it from the grid. Toolbar items are shown unless their
 * command is disabled.
 */
using System;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Application.Services.Core;
using Dratara.Presentation.Utils.Extensions;
using System.Drawing;
using Dratara.Application.Services.Images;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KoneGroupControllerGroupListView : ListView, IKoneGroupControllerGroupListView
    {
        #region Members
        /// <summary>
        /// Null until FillControls runs, so the update, add and remove methods depend on
        /// FillControls having been called first.
        /// </summary>
        private KoneGroupControllerGroupCollection _koneGroupControllerGroupCollection;

        /// <summary>
        /// A single field name shared by column creation, the existence checks and the show and
        /// hide methods, so every lookup uses the same key.
        /// </summary>
        const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";

        private System.ComponentModel.IContainer components;
        #endregion

        #region Construction

        public KoneGroupControllerGroupListView()
        {
            InitializeComponent();
        }
        
        protected override void InitGridColumns()
        {

            // Only ID has a fixed caption; every other caption comes from a property value at the
            // moment this method runs.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(50));
            
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                .Caption(GridColumnGroupNameCaption).Width(300));

            AddColumnToGrid(GridControlHelper.CreateColumn("EnableGroupControllerInterface", 3).Caption(GridColumnEnableGCACCaption));

            AddColumnToGrid(GridControlHelper.CreateColumn("GroupControllerCommunicationPort", 4)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                .Caption(GridColumnGCACCommunicationPortCaption)
                .CellHorzAlignment(DevExpress.Utils.HorzAlignment.Near).Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn("EnableRemoteCallGivingInterface", 5).Caption(GridColumnEnableRCGIFCaption));

            AddColumnToGrid(GridControlHelper.CreateColumn("RemoteCallGivingCommunicationPort", 6)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                .Caption(GridColumnRCGIFommunicationPortCaption)
                .CellHorzAlignment(DevExpress.Utils.HorzAlignment.Near).Width(200));

            
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 7)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                .Caption(GridColumnDescriptionCaption).Width(450));

            AddColumnToGrid(GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 8)
                .Caption(GridColumnVirtualControllerCaption).Width(150));

            // Created but hidden, so the column already exists when ShowVirtualControllerColumn
            // looks it up by field name.
            gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        protected override DevExpress.XtraBars.BarItemVisibility IsVisible(CommandState commandState)
        {
            // Every state other than Disabled shows the item; only Disabled hides it.
            if (commandState != CommandState.Disabled)
                return DevExpress.XtraBars.BarItemVisibility.Always;
            return DevExpress.XtraBars.BarItemVisibility.Never;
        }
        #endregion

        #region ViewLogic Methods
        public override object GetSelectedRowId()
        {
            var koneGroupControllerGroup = FocusedRow as KoneGroupControllerGroup;
            // When no row is focused, or the focused row is not this entity type, the fixed value
            // -7000 is returned instead of an ID.
            return koneGroupControllerGroup != null ? koneGroupControllerGroup.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // The type check runs before any lookup, so a wrong argument type fails with
            // ArgumentException instead of failing later inside the lookup.
            if (!(data is KoneGroupControllerGroup))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var koneGroupControllerGroup = data as KoneGroupControllerGroup;
            // Single finds the stored item by ID and throws InvalidOperationException if no item
            // or more than one item has that ID. The new object then replaces it at the same
            // index, so the row keeps its position: if ID 12 sits at index 3, the update is
            // written to index 3.
            _koneGroupControllerGroupCollection[
                _koneGroupControllerGroupCollection.
                    IndexOf(_koneGroupControllerGroupCollection.Single(pTerminal => pTerminal.ID == koneGroupControllerGroup.ID))] = koneGroupControllerGroup;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is KoneGroupControllerGroup))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            // The item is appended to the end of the collection before MoveLast is called, so the
            // new row is the last one in the bound data.
            _koneGroupControllerGroupCollection.Add(data as KoneGroupControllerGroup);
            this.MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the object that backs the focused row from the bound collection.
            _koneGroupControllerGroupCollection.Remove(FocusedRow as KoneGroupControllerGroup);
        }

        public new
        IKoneGroupControllerGroupListViewEvents EventsHandler
        {
            get { return (IKoneGroupControllerGroupListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        #endregion

        #region IKoneGroupControllerGroupListView Members
        public void FillControls(KoneGroupControllerGroup[] koneGroupControllerGroups)
        {
            // Each call builds a new collection from a ToList copy of the array and rebinds the
            // grid, discarding the earlier collection and any edits made to it; a null array makes
            // ToList throw ArgumentNullException.
            _koneGroupControllerGroupCollection = new KoneGroupControllerGroupCollection(koneGroupControllerGroups.ToList());
            this.DataSource = _koneGroupControllerGroupCollection;
        }
        
        public void ShowVirtualControllerColumn()
        {
            // After HideVirtualControllerColumn has removed the column, this check finds nothing
            // and the call does nothing, unless the column is added again.
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].OptionsColumn.ShowInCustomizationForm = true;
                // GroupIndex 0 makes this column the first grouping level, so rows are grouped by
                // virtual controller name.
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
            }
        }

        public void HideVirtualControllerColumn()
        {
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                GridColumn column = gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME];
                // The column is removed from the collection rather than just hidden, so later
                // lookups by field name no longer find it.
                gridView.Columns.Remove(column);
               
            }
        } 
        #endregion


        #region IKoneGroupControllerGroupListViewLocalizableElements Members

        /// <summary>
        /// Plain storage for captions; InitGridColumns reads these values when it builds the
        /// columns.
        /// </summary>
        public string GridColumnEnableGCACCaption
        { get; set; }
        
        public string GridColumnGCACCommunicationPortCaption
        { get; set; }
        
        public string GridColumnEnableRCGIFCaption
        { get; set; }

        public string GridColumnRCGIFommunicationPortCaption
        { get; set; }

        public string GridColumnGroupDescriptionCaption
        { get; set; }

        public string GridColumnGroupNameCaption
        { get; set; }

        public string GridColumnVirtualControllerCaption
        { get; set; }

        #endregion

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (this.FocusedRow as KoneGroupControllerGroup).State = 4;
            // After the focused item's State is set to 4, ResetBindings is called on the
            // collection so the changed value reaches the bound grid.
            _koneGroupControllerGroupCollection.ResetBindings();
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the container only on an explicit dispose, not from a finalizer, and then calls
        /// the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the container and sets font scaling here; the grid columns are built in
        /// InitGridColumns.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
