/*
 * Shows a list of per-floor access mask entries in a grid and lets the user edit four true/false
 * columns, one cell at a time or with the "Check all" and "Uncheck all" buttons. The caller binds
 * a list with FillMask and later reads it back with GetAccessMask. Edits are written into the row
 * objects, so the caller gets back the same list it passed in, now changed. The caption and text
 * setters only change labels, and they work only after the constructor has created the columns.
 * DisableEditing turns the control into a read-only view, and DisposeControl detaches its event
 * handlers.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class KoneGlobalMaskDetailsControl : XtraUserControl
    {
        /// <summary>
        /// Holds the list last passed to FillMask. It stays null until FillMask is called, and
        /// Clear does not reset it.
        /// </summary>
        private IList<KoneGroupControllerGlobalDefaultFloorAccessMask> _accessMask;

        public KoneGlobalMaskDetailsControl()
        {
            InitializeComponent();
            // Must run after InitializeComponent because it adds columns to gridViewDefaultMask,
            // which that call creates. It also sets the column fields that the caption setters
            // below write to.
            InitGridColumns();
            // Keeps an edited row where it is instead of moving it at once to match sorting or
            // filtering.
            gridViewDefaultMask.OptionsBehavior.ImmediateUpdateRowPosition = false;
            Load += KoneGlobalMaskDetailsControlLoad;
        }

        private void InitGridColumns()
        {
            // Each column is bound by property name through nameof. Only the four flag columns
            // below are given AllowEdit and AllowFocus here.
            floorNumberCaption = GridControlHelper.CreateColumn(nameof(KoneGroupControllerGlobalDefaultFloorAccessMask.FloorNumber), 1).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Width(100);
            floorNameColumn = GridControlHelper.CreateColumn(nameof(KoneGroupControllerGlobalDefaultFloorAccessMask.FloorName), 2).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Width(100);
            sourceFrontColumn = GridControlHelper.CreateColumn(nameof(KoneGroupControllerGlobalDefaultFloorAccessMask.SourceFront), 3).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Width(100).AllowEdit(true).AllowFocus(true);
            sourceRearColumn = GridControlHelper.CreateColumn(nameof(KoneGroupControllerGlobalDefaultFloorAccessMask.SourceRear), 4).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Width(100).AllowEdit(true).AllowFocus(true);
            destinationFrontColumn = GridControlHelper.CreateColumn(nameof(KoneGroupControllerGlobalDefaultFloorAccessMask.DestinationFront), 5).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Width(100).AllowEdit(true).AllowFocus(true);
            destinationRearColumn = GridControlHelper.CreateColumn(nameof(KoneGroupControllerGlobalDefaultFloorAccessMask.DestinationRear), 6).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Width(100).AllowEdit(true).AllowFocus(true);
            // The columns are added in a different order from creation: both destination columns
            // come before the source columns.
            gridViewDefaultMask.Columns.Add(floorNumberCaption);
            gridViewDefaultMask.Columns.Add(floorNameColumn);
            gridViewDefaultMask.Columns.Add(destinationFrontColumn);
            gridViewDefaultMask.Columns.Add(destinationRearColumn);
            gridViewDefaultMask.Columns.Add(sourceFrontColumn);
            gridViewDefaultMask.Columns.Add(sourceRearColumn);
        }

        private void KoneGlobalMaskDetailsControlLoad(object sender, EventArgs e)
        {
            // Docks on Load so the control fills whichever parent it has been placed in.
            Dock = DockStyle.Fill;
        }

        public void FillMask(IList<KoneGroupControllerGlobalDefaultFloorAccessMask> accessMask)
        {
            _accessMask = accessMask;
            // Binds the grid to the caller's list, so cell edits change those same objects.
            gridControlDefaultMask.DataSource = _accessMask;
        }

        public IList<KoneGroupControllerGlobalDefaultFloorAccessMask> GetAccessMask()
        {
            return _accessMask;
        }

        private void BtnCheckAllItemClick(object sender, EventArgs e)
        {
            // BeginDataUpdate holds back grid refreshes while the rows change. MultiSelect is
            // switched on for the moment so SelectAll can select every row, then switched back off
            // once the loop ends.
            gridViewDefaultMask.BeginDataUpdate();
            gridViewDefaultMask.OptionsSelection.MultiSelect = true;
            gridViewDefaultMask.SelectAll();
            // Sets all four flags to true on each row the grid is showing.
            foreach (int rowHandle in gridViewDefaultMask.GetSelectedRows())
            {
                var row = gridViewDefaultMask.GetRow(rowHandle) as KoneGroupControllerGlobalDefaultFloorAccessMask;
                row.DestinationFront = true;
                row.DestinationRear = true;
                row.SourceFront = true;
                row.SourceRear = true;
            }
            gridViewDefaultMask.OptionsSelection.MultiSelect = false;
            gridViewDefaultMask.EndDataUpdate();
        }

        private void BtnUncheckAllItemClick(object sender, EventArgs e)
        {
            // Same steps as the check-all handler, but every flag is set to false.
            gridViewDefaultMask.BeginDataUpdate();
            gridViewDefaultMask.OptionsSelection.MultiSelect = true;
            gridViewDefaultMask.SelectAll();
            foreach (int rowHandle in gridViewDefaultMask.GetSelectedRows())
            {
                var row = gridViewDefaultMask.GetRow(rowHandle) as KoneGroupControllerGlobalDefaultFloorAccessMask;
                row.DestinationFront = false;
                row.DestinationRear = false;
                row.SourceFront = false;
                row.SourceRear = false;
            }
            gridViewDefaultMask.OptionsSelection.MultiSelect = false;
            gridViewDefaultMask.EndDataUpdate();
        }

        public void Clear()
        {
            // Only unbinds the grid. GetAccessMask still returns the list from the last FillMask
            // call.
            gridControlDefaultMask.DataSource = null;
        }

        public void DisableEditing()
        {
            // Hides both buttons and the empty space item next to them. Then every column in the
            // view, including the flag columns, is made non-editable and unfocusable.
            HideSelectButtons();
            gridViewDefaultMask.Columns.ForEach(column =>
            {
                column.OptionsColumn.AllowEdit = false;
                column.OptionsColumn.AllowFocus = false;
            });
        }

        private void HideSelectButtons()
        {
            itemButtonSelectAll.Visibility = LayoutVisibility.Never;
            itemButtonUnselectAll.Visibility = LayoutVisibility.Never;
            emptySpaceButtons.Visibility = LayoutVisibility.Never;
        }

        public void DisposeControl()
        {
            // Detaches the Load and button Click handlers attached in this class and in
            // InitializeComponent. It does not dispose the control.
            Load -= KoneGlobalMaskDetailsControlLoad;
            btnUncheckAll.Click -= BtnUncheckAllItemClick;
            btnCheckAll.Click -= BtnCheckAllItemClick;
        }

        /// <summary>
        /// Write-only setters that let the host replace the default button text and column headers.
        /// </summary>
        public string ButtonCheckAllText
        {
            set
            {
                btnCheckAll.Text = value;
            }
        }

        public string ButtonUncheckAllText
        {
            set
            {
                btnUncheckAll.Text = value;
            }
        }

        public string GridColumnFloorNumber
        {
            set
            {
                floorNumberCaption.Caption = value;
            }
        }

        public string GridColumnFloorNameCaption
        {
            set
            {
                floorNameColumn.Caption = value;
            }
        }

        public string GridColumnSourceFrontCaption
        {
            set
            {
                sourceFrontColumn.Caption = value;
            }
        }

        public string GridColumnSourceRearCaption
        {
            set
            {
                sourceRearColumn.Caption = value;
            }
        }

        public string GridColumnDestinationFrontCaption
        {
            set
            {
                destinationFrontColumn.Caption = value;
            }
        }

        public string GridColumnDestinationRearCaption
        {
            set
            {
                destinationRearColumn.Caption = value;
            }
        }
    }
}
