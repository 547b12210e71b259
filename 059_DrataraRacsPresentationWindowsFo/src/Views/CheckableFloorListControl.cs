/*
 * A WinForms user control that lists access floors in a DevExpress grid, with a check box per row
 * and buttons that check or uncheck every row. FillFloors binds the caller's list and focuses the
 * floor numbered zero. GetSelectedObjectsIds commits any pending cell edit, then returns the IDs
 * of rows whose Selected flag is set. The bound list is shared state: grid edits and the check-all
 * handlers both write Selected directly on its items. Optional setters relabel captions, and
 * HideSelectButtons and LockEditingSelectedColumn turn the control into a read-only view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class CheckableFloorListControl : XtraUserControl
    {
        /// <summary>
        /// The very list instance handed to FillFloors and bound to the grid; null until FillFloors
        /// runs.
        /// </summary>
        private IList<CheckableAccessFloor> _checkableAccessFloors;

        private IContainer components;
        private GridControl gridControlFloors;
        private GridView gridViewFloors;
        private GridColumn gridColumnName;
        private GridColumn gridColumnSelected;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private SimpleButton btnUncheckAll;
        private SimpleButton btnCheckAll;
        private LayoutControlItem itemButtonSelectAll;
        private LayoutControlItem itemButtonUnselectAll;
        private EmptySpaceItem emptySpaceButtons;

        public CheckableFloorListControl()
        {
            InitializeComponent();
            // Keeps an edited row from being moved at once when its new value changes its place
            // under sorting or filtering.
            gridViewFloors.OptionsBehavior.ImmediateUpdateRowPosition = false;
            Load += CheckableFloorListControlLoad;
        }

        private void CheckableFloorListControlLoad(object sender, EventArgs e)
        {
            Dock = DockStyle.Fill;
        }

        public void LockEditingSelectedColumn()
        {
            gridColumnSelected.OptionsColumn.AllowEdit = false;
            gridColumnSelected.OptionsColumn.AllowFocus = false;
            gridColumnName.OptionsColumn.AllowEdit      = false;
            gridColumnName.OptionsColumn.AllowFocus     = false;
        }

        public void FillFloors(IList<CheckableAccessFloor> accessFloors)
        {
            _checkableAccessFloors = accessFloors;
            gridControlFloors.DataSource = _checkableAccessFloors;

            // GetRowHandle maps the list index to a grid row handle, which can differ from the
            // index once the view sorts or filters; if no floor has number 0, focus is left as the
            // grid set it.
            CheckableAccessFloor mainFloor = _checkableAccessFloors.FirstOrDefault(floor => floor.Floor.FloorNumber == 0);
            if (mainFloor != null)
            {
                gridViewFloors.FocusedRowHandle = gridViewFloors.GetRowHandle(_checkableAccessFloors.IndexOf(mainFloor));
            }
        }

        public IList<int> GetSelectedObjectsIds()
        {
            // Called before FillFloors, this yields an empty list instead of throwing.
            if (_checkableAccessFloors == null)
            {
                return new List<int>();
            }
            // Pushes a check box edit still open in the editor into the bound item; without this
            // the last click could be missing from the result.
            gridViewFloors.CloseEditor();
            gridViewFloors.UpdateCurrentRow();
            return _checkableAccessFloors.Where(floor => floor.Selected).Select(floor => floor.ID).ToList();
        }

        public string GridColumnFloorNameCaption
        {
            set { gridColumnName.Caption = value; }
        }

        public string ButtonCheckAllText
        {
            set { btnCheckAll.Text = value; }
        }

        public string ButtonUncheckAllText
        {
            set { btnUncheckAll.Text = value; }
        }

        private void BtnCheckAllItemClick(object sender, EventArgs e)
        {
            // Bulk update refreshes the grid once; MultiSelect is switched on only so SelectAll
            // and GetSelectedRows can enumerate row handles, then restored to single selection.
            gridViewFloors.BeginDataUpdate();
            gridViewFloors.OptionsSelection.MultiSelect = true;
            gridViewFloors.SelectAll();
            foreach (var rowHandle in gridViewFloors.GetSelectedRows())
            {
                (gridViewFloors.GetRow(rowHandle) as CheckableAccessFloor).Selected = true;
            }
            gridViewFloors.OptionsSelection.MultiSelect = false;
            gridViewFloors.EndDataUpdate();
        }

        private void BtnUncheckAllItemClick(object sender, EventArgs e)
        {
            // Same steps as the check-all handler, clearing Selected instead.
            gridViewFloors.BeginDataUpdate();
            gridViewFloors.OptionsSelection.MultiSelect = true;
            gridViewFloors.SelectAll();
            foreach (var rowHandle in gridViewFloors.GetSelectedRows())
            {
                (gridViewFloors.GetRow(rowHandle) as CheckableAccessFloor).Selected = false;
            }
            gridViewFloors.OptionsSelection.MultiSelect = false;
            gridViewFloors.EndDataUpdate();
        }

        public void Clear()
        {
            // Only unbinds the grid; _checkableAccessFloors keeps the old list, so
            // GetSelectedObjectsIds still reads it.
            gridControlFloors.DataSource = null;
        }

        public void HideSelectButtons()
        {
            itemButtonSelectAll.Visibility = LayoutVisibility.Never;
            itemButtonUnselectAll.Visibility = LayoutVisibility.Never;
            emptySpaceButtons.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Detaches the handlers attached in the constructor and InitializeComponent, which Dispose
        /// does not do.
        /// </summary>
        public void DisposeControl()
        {
            Load -= CheckableFloorListControlLoad;
            btnUncheckAll.Click -= BtnUncheckAllItemClick;
            btnCheckAll.Click -= BtnCheckAllItemClick;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Selected and Name columns bind by field name to CheckableAccessFloor properties; the
        /// name column starts read-only and an auto filter row is shown.
        /// </summary>
        private void InitializeComponent()
        {
            gridControlFloors = new GridControl();
            gridViewFloors = new GridView();
            gridColumnSelected = new GridColumn();
            gridColumnName = new GridColumn();
            layoutControl1 = new LayoutControl();
            btnUncheckAll = new SimpleButton();
            btnCheckAll = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            itemButtonSelectAll = new LayoutControlItem();
            itemButtonUnselectAll = new LayoutControlItem();
            emptySpaceButtons = new EmptySpaceItem();
            ((ISupportInitialize)gridControlFloors).BeginInit();
            ((ISupportInitialize)gridViewFloors).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)itemButtonSelectAll).BeginInit();
            ((ISupportInitialize)itemButtonUnselectAll).BeginInit();
            ((ISupportInitialize)emptySpaceButtons).BeginInit();
            SuspendLayout();
            // 
            // gridControlFloors
            // 
            gridControlFloors.Location = new Point(2, 28);
            gridControlFloors.MainView = gridViewFloors;
            gridControlFloors.Name = "gridControlFloors";
            gridControlFloors.Size = new Size(445, 277);
            gridControlFloors.TabIndex = 0;
            gridControlFloors.ViewCollection.AddRange(new BaseView[] { gridViewFloors });
            // 
            // gridViewFloors
            // 
            gridViewFloors.Columns.AddRange(new GridColumn[] { gridColumnSelected, gridColumnName });
            gridViewFloors.GridControl = gridControlFloors;
            gridViewFloors.Name = "gridViewFloors";
            gridViewFloors.OptionsMenu.EnableColumnMenu = false;
            gridViewFloors.OptionsView.ShowAutoFilterRow = true;
            gridViewFloors.OptionsView.ShowGroupPanel = false;
            gridViewFloors.OptionsView.ShowIndicator = false;
            // 
            // gridColumnSelected
            // 
            gridColumnSelected.Caption = "gridColumn1";
            gridColumnSelected.FieldName = "Selected";
            gridColumnSelected.Name = "gridColumnSelected";
            gridColumnSelected.OptionsColumn.FixedWidth = true;
            gridColumnSelected.OptionsColumn.ShowCaption = false;
            gridColumnSelected.Visible = true;
            gridColumnSelected.VisibleIndex = 0;
            gridColumnSelected.Width = 50;
            // 
            // gridColumnName
            // 
            gridColumnName.Caption = "Floor name";
            gridColumnName.FieldName = "Name";
            gridColumnName.Name = "gridColumnName";
            gridColumnName.OptionsColumn.AllowEdit = false;
            gridColumnName.Visible = true;
            gridColumnName.VisibleIndex = 1;
            gridColumnName.Width = 281;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(btnUncheckAll);
            layoutControl1.Controls.Add(btnCheckAll);
            layoutControl1.Controls.Add(gridControlFloors);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(449, 307);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // btnUncheckAll
            // 
            btnUncheckAll.Location = new Point(92, 2);
            btnUncheckAll.Name = "btnUncheckAll";
            btnUncheckAll.Size = new Size(86, 22);
            btnUncheckAll.StyleController = layoutControl1;
            btnUncheckAll.TabIndex = 5;
            btnUncheckAll.Text = "Uncheck all";
            btnUncheckAll.Click += BtnUncheckAllItemClick;
            // 
            // btnCheckAll
            // 
            btnCheckAll.Location = new Point(2, 2);
            btnCheckAll.Name = "btnCheckAll";
            btnCheckAll.Size = new Size(86, 22);
            btnCheckAll.StyleController = layoutControl1;
            btnCheckAll.TabIndex = 4;
            btnCheckAll.Text = "Check all";
            btnCheckAll.Click += BtnCheckAllItemClick;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, itemButtonSelectAll, itemButtonUnselectAll, emptySpaceButtons });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(449, 307);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControlFloors;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(0, 26);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(449, 281);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // itemButtonSelectAll
            // 
            itemButtonSelectAll.Control = btnCheckAll;
            itemButtonSelectAll.CustomizationFormText = "layoutControlItem2";
            itemButtonSelectAll.Location = new Point(0, 0);
            itemButtonSelectAll.Name = "itemButtonSelectAll";
            itemButtonSelectAll.Size = new Size(90, 26);
            itemButtonSelectAll.TextSize = new Size(0, 0);
            itemButtonSelectAll.TextVisible = false;
            // 
            // itemButtonUnselectAll
            // 
            itemButtonUnselectAll.Control = btnUncheckAll;
            itemButtonUnselectAll.CustomizationFormText = "layoutControlItem3";
            itemButtonUnselectAll.Location = new Point(90, 0);
            itemButtonUnselectAll.Name = "itemButtonUnselectAll";
            itemButtonUnselectAll.Size = new Size(90, 26);
            itemButtonUnselectAll.TextSize = new Size(0, 0);
            itemButtonUnselectAll.TextVisible = false;
            // 
            // emptySpaceButtons
            // 
            emptySpaceButtons.AllowHotTrack = false;
            emptySpaceButtons.CustomizationFormText = "emptySpaceItem1";
            emptySpaceButtons.Location = new Point(180, 0);
            emptySpaceButtons.Name = "emptySpaceButtons";
            emptySpaceButtons.Size = new Size(269, 26);
            emptySpaceButtons.TextSize = new Size(0, 0);
            // 
            // CheckableFloorListControl
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "CheckableFloorListControl";
            Size = new Size(449, 307);
            ((ISupportInitialize)gridControlFloors).EndInit();
            ((ISupportInitialize)gridViewFloors).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)itemButtonSelectAll).EndInit();
            ((ISupportInitialize)itemButtonUnselectAll).EndInit();
            ((ISupportInitialize)emptySpaceButtons).EndInit();
            ResumeLayout(false);
        }
    }
}
