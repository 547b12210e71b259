/*
 * Shows access rights groups in a grid with a tick column and two buttons that tick or clear every
 * row. The fill wraps each group in a row object whose tick reads and writes the group's own
 * Selected flag, so ticks land in the caller's objects. GetSelectedObjects commits any open cell
 * edit before it filters the rows, and Clear drops the rows until the next fill. The button
 * handlers are attached when the control is built and are detached through DisposeControl.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// A list of access rights groups, each with a tick box, and buttons that tick or clear them all.
    /// </summary>
    public class CheckableRightsGroupListControl : XtraUserControl, ICheckableListControl
    {
        /// <summary>A row of the grid: the group's tick, name and description.</summary>
        private class GroupRow
        {
            public GroupRow(CheckableAccessRightsGroup group)
            {
                Group = group;
            }

            public CheckableAccessRightsGroup Group { get; }

            /// <summary>
            /// Passes straight through to the group, so the grid's tick column edits the caller's
            /// object directly.
            /// </summary>
            public bool Selected
            {
                get { return Group.Selected; }
                set { Group.Selected = value; }
            }

            public string Name => Group.AccessRightsGroup.Name;

            public string Description => Group.AccessRightsGroup.Description;
        }

        /// <summary>
        /// Null before the first fill and after Clear, and each method that reads it checks for
        /// that.
        /// </summary>
        private List<GroupRow> _rows;

        private GridControl gridControlGroups;
        private GridView gridViewGroups;
        private GridColumn gridColumnSelected;
        private GridColumn gridColumnRightsName;
        private GridColumn gridColumnRightsDescription;
        private SimpleButton btnCheckAll;
        private SimpleButton btnUncheckAll;

        public CheckableRightsGroupListControl()
        {
            InitializeComponent();
        }

        public void FillRightses(IList<CheckableAccessRightsGroup> groups)
        {
            // Each fill makes a new wrapper list, so the grid never shows rows left from an
            // earlier fill.
            _rows = groups.Select(group => new GroupRow(group)).ToList();
            gridControlGroups.DataSource = _rows;
        }

        public IList<CheckableAccessRightsGroup> GetSelectedObjects()
        {
            if (_rows == null)
            {
                return new List<CheckableAccessRightsGroup>();
            }
            // Ends an edit still open in a tick box, so a click not yet committed is counted.
            gridViewGroups.CloseEditor();
            return _rows.Where(row => row.Selected).Select(row => row.Group).ToList();
        }

        public IList<int> GetSelectedObjectsIds()
        {
            // The IDs come from the ticked groups, in row order.
            return GetSelectedObjects().Select(group => group.AccessRightsGroup.ID).ToList();
        }

        public string GridColumnRightsNameCaption
        {
            set { gridColumnRightsName.Caption = value; }
        }

        public string GridColumnRightsDescriptionCaption
        {
            set { gridColumnRightsDescription.Caption = value; }
        }

        public string ButtonCheckAllText
        {
            set { btnCheckAll.Text = value; }
        }

        public string ButtonUncheckAllText
        {
            set { btnUncheckAll.Text = value; }
        }

        private void SetAllSelected(bool selected)
        {
            if (_rows == null)
            {
                return;
            }
            // Batches the changes so the grid reloads once after all rows are set, not once per
            // row.
            gridViewGroups.BeginDataUpdate();
            foreach (var row in _rows)
            {
                row.Selected = selected;
            }
            gridViewGroups.EndDataUpdate();
        }

        private void BtnCheckAllClick(object sender, EventArgs e)
        {
            SetAllSelected(true);
        }

        private void BtnUncheckAllClick(object sender, EventArgs e)
        {
            SetAllSelected(false);
        }

        public void Clear()
        {
            // The tick state stays in the caller's group objects, since only the wrappers and the
            // binding are dropped.
            _rows = null;
            gridControlGroups.DataSource = null;
        }

        /// <summary>
        /// Detaches the event handlers; Dispose does not do this.
        /// </summary>
        public void DisposeControl()
        {
            btnCheckAll.Click -= BtnCheckAllClick;
            btnUncheckAll.Click -= BtnUncheckAllClick;
        }

        private void InitializeComponent()
        {
            gridControlGroups = new GridControl();
            gridViewGroups = new GridView();
            gridColumnSelected = new GridColumn { FieldName = "Selected", Name = "gridColumnSelected", Visible = true, VisibleIndex = 0, Width = 50 };
            gridColumnSelected.OptionsColumn.FixedWidth = true;
            gridColumnSelected.OptionsColumn.ShowCaption = false;
            gridColumnRightsName = new GridColumn { Caption = "Name", FieldName = "Name", Name = "gridColumnRightsName", Visible = true, VisibleIndex = 1, Width = 200 };
            gridColumnRightsName.OptionsColumn.AllowEdit = false;
            gridColumnRightsDescription = new GridColumn { Caption = "Description", FieldName = "Description", Name = "gridColumnRightsDescription", Visible = true, VisibleIndex = 2, Width = 200 };
            gridColumnRightsDescription.OptionsColumn.AllowEdit = false;
            btnCheckAll = new SimpleButton { Text = "Check all", Name = "btnCheckAll", Location = new Point(2, 2), Size = new Size(86, 22) };
            btnUncheckAll = new SimpleButton { Text = "Uncheck all", Name = "btnUncheckAll", Location = new Point(92, 2), Size = new Size(86, 22) };
            btnCheckAll.Click += BtnCheckAllClick;
            btnUncheckAll.Click += BtnUncheckAllClick;
            gridViewGroups.Columns.AddRange(new[] { gridColumnSelected, gridColumnRightsName, gridColumnRightsDescription });
            gridViewGroups.GridControl = gridControlGroups;
            gridViewGroups.OptionsView.ShowAutoFilterRow = true;
            gridViewGroups.OptionsView.ShowGroupPanel = false;
            gridControlGroups.MainView = gridViewGroups;
            gridControlGroups.Name = "gridControlGroups";
            gridControlGroups.Location = new Point(2, 28);
            gridControlGroups.Size = new Size(445, 277);
            gridControlGroups.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.AddRange(new Control[] { gridControlGroups, btnCheckAll, btnUncheckAll });
            Name = "CheckableRightsGroupListControl";
            Size = new Size(449, 307);
        }
    }
}
