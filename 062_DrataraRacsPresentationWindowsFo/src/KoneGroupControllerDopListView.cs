/*
 * Lists KONE group controller DOPs in a grid. InitGridColumns builds the columns with localized
 * captions and creates the virtual-controller column hidden; ShowVirtualControllerColumn or
 * HideVirtualControllerColumn later reveal it grouped or remove it. FillControls wraps the
 * incoming array in a new collection bound as DataSource. UpdateSelectedRow, AddRowAndSelectIt and
 * RemoveSelectedRow then change that collection in place, which requires FillControls to have run
 * first. Command 1072 drives the synchronize entries on both the toolbar and the popup menu
 * together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using DevExpress.XtraBars;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class KoneGroupControllerDopListView : ListView, IKoneGroupControllerDopListView
    {
        /// <summary>
        /// Used both to create the column and to look it up by field name in gridView.Columns, so
        /// the two stay tied to the same string.
        /// </summary>
        private const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";
        /// <summary>
        /// Null until FillControls runs; the row-editing overrides dereference it and throw
        /// NullReferenceException before then.
        /// </summary>
        private KoneGroupControllerDopCollection _KoneGroupControllerDopCollection;

        /// <summary>
        /// The synchronize toolbar and popup entries get identical visibility and enabled state in
        /// SetCommandState, so they stay in step.
        /// </summary>
        private BarButtonItem _toolbarItemSynchronize;
        private BarButtonItem _toolbarItemSetClock;
        private BarItem _popupMenuItemSynchronize;
        private BarItem _popupMenuItemSetClock;

        public KoneGroupControllerDopListView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // Unlike the other columns, ID gets no localized caption.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                .Width(50));

            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false, 0, "", -1)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                .Caption(GridColumnDopNameCaption)
                .Width(150));

            AddColumnToGrid(GridControlHelper.CreateColumn("AccessPointName", 5, false, 0, "", -1)
                .Caption(GridColumnAccessPointCaption)
                .Width(150));

            AddColumnToGrid(GridControlHelper.CreateColumn("KoneDopID", 3, false, 0, "", -1)
                .Caption(GridColumnDopIdCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("FloorName", 4, false, 0, "", -1)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                .Caption(GridColumnDopFloorIdCaption)
                .CellHorzAlignment(DevExpress.Utils.HorzAlignment.Near)
                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("OperationTimeout", 6, false, 0, "", -1)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                .Caption(GridColumnOperationTimeoutCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("AuditRecord", 7, false, 0, "", -1)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                .Caption(GridColumnAuditRecordCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("EnableDefaultAccessMask", 8, false, 0, "", -1)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                .Caption(GridColumnEnableDefaultAccessMaskCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 9, false, 0, "", -1)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                .Caption(GridColumnDescriptionCaption)
                .Width(300));

            AddColumnToGrid(GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 8, false, 0, "", -1)
                .Caption(GridColumnVirtualControllerCaption)
                .Width(150));
            // Hidden right after creation, so the column appears only through
            // ShowVirtualControllerColumn.
            gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        /// <summary>
        /// Code 1 is ignored entirely. Code 1072 applies one commandState to both synchronize
        /// items, visibility through IsVisible and enablement through IsEnabled. Every other code
        /// goes to the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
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
        /// Only Hidden gives Never. Any other state, including one that merely disables the
        /// command, keeps the item visible, and enablement is handled separately by IsEnabled.
        /// </summary>
        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            if (commandState != CommandState.Hidden)
            {
                return BarItemVisibility.Always;
            }
            return BarItemVisibility.Never;
        }

        /// <summary>
        /// Returns -7000 when no row is focused or the focused row is not a KoneGroupControllerDop,
        /// so a caller sees that value instead of a real ID.
        /// </summary>
        public override object GetSelectedRowId()
        {
            KoneGroupControllerDop KoneGroupControllerDop = FocusedRow as KoneGroupControllerDop;
            return KoneGroupControllerDop == null ? -7000 : KoneGroupControllerDop.ID;
        }

        /// <summary>
        /// Rejects any object that is not a KoneGroupControllerDop. It then replaces the stored
        /// item whose ID matches, whichever row is focused.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is KoneGroupControllerDop))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            KoneGroupControllerDop KoneGroupControllerDop = data as KoneGroupControllerDop;

            // Single throws InvalidOperationException if no stored item or more than one has this
            // ID. IndexOf then finds the position of the exact instance Single returned, and the
            // new object takes that slot.
            _KoneGroupControllerDopCollection[_KoneGroupControllerDopCollection.IndexOf(_KoneGroupControllerDopCollection.Single(pTerminal => pTerminal.ID == KoneGroupControllerDop.ID))] = KoneGroupControllerDop;
        }

        /// <summary>
        /// Appends to the bound collection, then MoveLast focuses the last row so the new item ends
        /// up selected.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is KoneGroupControllerDop))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            _KoneGroupControllerDopCollection.Add(data as KoneGroupControllerDop);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // If nothing is focused, or the focused row is another type, the cast yields null and
            // that null is passed to Remove.
            _KoneGroupControllerDopCollection.Remove(FocusedRow as KoneGroupControllerDop);
        }

        /// <summary>
        /// Same typed wrapper as in the details view: the getter casts, so a base handler of
        /// another type makes it throw InvalidCastException.
        /// </summary>
        public new IKoneGroupControllerDopListViewEvents EventsHandler
        {
            get { return (IKoneGroupControllerDopListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #region IKoneGroupControllerDopListView implementation

        /// <summary>
        /// Every fill builds a fresh collection from a copy of the array and rebinds the grid,
        /// discarding earlier in-place changes. A null array makes ToList throw
        /// ArgumentNullException.
        /// </summary>
        public void FillControls(KoneGroupControllerDop[] KoneGroupControllerDops)
        {
            _KoneGroupControllerDopCollection = new KoneGroupControllerDopCollection(KoneGroupControllerDops.ToList());
            DataSource = _KoneGroupControllerDopCollection;
        }

        /// <summary>
        /// The presence check matters because HideVirtualControllerColumn removes the column
        /// outright, so after a hide this does nothing. GroupIndex 0 groups the rows by
        /// virtual-controller name, and ShowInCustomizationForm lets the user pick the column in
        /// the customization form.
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
        /// Removes the column instead of hiding it, so ShowVirtualControllerColumn cannot bring it
        /// back until InitGridColumns creates it again.
        /// </summary>
        public void HideVirtualControllerColumn()
        {
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                GridColumn column = gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME];
                gridView.Columns.Remove(column);
            }
        }

        #endregion
    }
}
