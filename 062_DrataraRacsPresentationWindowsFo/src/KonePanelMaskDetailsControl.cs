/*
 * Shows a list of floor access-mask entries in a DevExpress grid with four columns (floor number,
 * floor name, front flag, rear flag) and hands the same list back to the host. The constructor
 * builds the columns in code. The host binds data through FillFloors and reads it back through
 * GetAccessMask, which returns the very list it was given, so grid edits and the check/uncheck-all
 * actions change the caller's objects. DisableEditing makes the grid read-only and hides the bulk
 * buttons. Write-only setters let the host relabel buttons and column headers after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;
using GridColumnExtension = Dratara.Presentation.Utils.Extensions.GridColumnExtension;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class KonePanelMaskDetailsControl : XtraUserControl
    {
        private GridColumn _floorNumber;
        private GridColumn _floorNameColumn;
        private GridColumn _destinationFrontColumn;
        private GridColumn _destinationRearColumn;

        /// <summary>
        /// The list currently bound to the grid. It stays null until FillFloors runs, so
        /// GetAccessMask returns null before then.
        /// </summary>
        private IList<KoneGroupControllerDopDefaultFloorAccessMask> _accessMask { get; set; }

        public KonePanelMaskDetailsControl()
        {
            InitializeComponent();
            // Keeps an edited row in place rather than moving it to its sorted position at once.
            gridViewDefaultMask.OptionsBehavior.ImmediateUpdateRowPosition = false;
            Load += KonePanelMaskDetailsControlLoad;
            // Must run before any caption setter is used, because those setters dereference the
            // column fields built here.
            InitGridColumns();
        }

        private void InitGridColumns()
        {
            // The taller header row gives wrapped captions room for more than one line.
            gridViewDefaultMask.ColumnPanelRowHeight = 50;
            // "Floor.FloorNumber" and "Floor.Name" bind to a nested property of each row object,
            // while "Front" and "Rear" bind directly to the row's flags.
            _floorNumber = GridControlHelper.CreateColumn("Floor.FloorNumber", 1)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(75)
                .AllowFocus()
                .AllowEdit();

            _floorNameColumn = GridControlHelper.CreateColumn("Floor.Name", 2)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(100)
                .AllowFocus()
                .AllowEdit();

            _destinationFrontColumn = GridControlHelper.CreateColumn("Front", 3)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(80)
                .AllowFocus()
                .AllowEdit();

            _destinationRearColumn = GridControlHelper.CreateColumn("Rear", 4)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(80)
                .AllowFocus()
                .AllowEdit();

            gridViewDefaultMask.Columns.Add(_floorNumber);
            gridViewDefaultMask.Columns.Add(_floorNameColumn);
            gridViewDefaultMask.Columns.Add(_destinationFrontColumn);
            gridViewDefaultMask.Columns.Add(_destinationRearColumn);
        }

        private void KonePanelMaskDetailsControlLoad(object sender, EventArgs e)
        {
            // Docking is applied on Load, so the control fills whatever container it has been
            // placed in by then.
            Dock = DockStyle.Fill;
        }

        public void FillFloors(IList<KoneGroupControllerDopDefaultFloorAccessMask> accessMask)
        {
            _accessMask = accessMask;
            gridControlDefaultMask.DataSource = _accessMask;

            // If several entries have FloorID 0, the first one is focused. A null list makes
            // FirstOrDefault throw. IndexOf gives a list position, and GetRowHandle turns it into
            // the grid's row handle, which can differ from the list position when the view is
            // sorted.
            var floorWithIdZero = _accessMask.FirstOrDefault(floor => floor.FloorID == 0);

            if (floorWithIdZero != null)
            {
                gridViewDefaultMask.FocusedRowHandle = gridViewDefaultMask.GetRowHandle(_accessMask.IndexOf(floorWithIdZero));
            }
        }

        public IList<KoneGroupControllerDopDefaultFloorAccessMask> GetAccessMask()
        {
            return _accessMask;
        }

        public void DisableEditing()
        {
            gridViewDefaultMask.OptionsBehavior.Editable = false;
            gridViewDefaultMask.OptionsBehavior.ReadOnly = true;
            HideSelectButtons();
        }

        private void BtnCheckAllItemClick(object sender, EventArgs e)
        {
            SetAllChecked();
        }

        public void SetAllChecked()
        {
            // BeginDataUpdate defers grid refreshes until EndDataUpdate, so every row changes with
            // one redraw. Multi-select is switched on only so SelectAll and GetSelectedRows can
            // list every row, then switched off again. An empty list leaves the loop with nothing
            // to do.
            gridViewDefaultMask.BeginDataUpdate();
            gridViewDefaultMask.OptionsSelection.MultiSelect = true;
            gridViewDefaultMask.SelectAll();
            var selectedRows = gridViewDefaultMask.GetSelectedRows();
            foreach (var selectedRow in selectedRows)
            {
                var row = gridViewDefaultMask.GetRow(selectedRow) as KoneGroupControllerDopDefaultFloorAccessMask;
                row.Front = true;
                row.Rear = true;
            }

            gridViewDefaultMask.OptionsSelection.MultiSelect = false;
            gridViewDefaultMask.EndDataUpdate();
        }

        private void BtnUncheckAllItemClick(object sender, EventArgs e)
        {
            SetAllUnchecked();
        }

        public void SetAllUnchecked()
        {
            // Same steps as SetAllChecked, but both flags are set to false.
            gridViewDefaultMask.BeginDataUpdate();
            gridViewDefaultMask.OptionsSelection.MultiSelect = true;
            gridViewDefaultMask.SelectAll();
            var selectedRows = gridViewDefaultMask.GetSelectedRows();
            foreach (var selectedRow in selectedRows)
            {
                var row = gridViewDefaultMask.GetRow(selectedRow) as KoneGroupControllerDopDefaultFloorAccessMask;
                row.Front = false;
                row.Rear = false;
            }
            gridViewDefaultMask.OptionsSelection.MultiSelect = false;
            gridViewDefaultMask.EndDataUpdate();
        }

        public void Clear()
        {
            // Only unbinds the grid. _accessMask keeps the last list, so GetAccessMask still
            // returns it.
            gridControlDefaultMask.DataSource = null;
        }

        public void HideSelectButtons()
        {
            itemButtonSelectAll.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemButtonUnselectAll.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; ;
            emptySpaceButtons.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void DisposeControl()
        {
            // Removes the Load handler added in the constructor and the two Click handlers added
            // in InitializeComponent. The control itself is not disposed here.
            Load -= KonePanelMaskDetailsControlLoad;
            btnUncheckAll.Click -= BtnUncheckAllItemClick;
            btnCheckAll.Click -= BtnCheckAllItemClick;
        }

        public string ButtonCheckAllText { set { btnCheckAll.Text = value; } }

        public string ButtonUncheckAllText { set { btnUncheckAll.Text = value; } }

        /// <summary>
        /// These caption setters write to the column objects, so later header text replaces
        /// whatever the columns were created with.
        /// </summary>
        public string GridColumnFloorNumberCaption { set { _floorNumber.Caption = value; } }

        public string GridColumnFloorNameCaption { set { _floorNameColumn.Caption = value; } }

        public string GridColumnDestinationFrontCaption { set { _destinationFrontColumn.Caption = value; } }

        public string GridColumnDestinationRearCaption { set { _destinationRearColumn.Caption = value; } }
    }
}
