/*
 * Shows access rights in a grid with a tick column, an inherited column and buttons that tick or
 * clear every row. The fill wraps each rights object so that ticks write into it, and keeps the
 * colour service for painting. ColorRowsByRightInheritenceType then records for each row the first
 * source list that holds its ID. That record drives both the inherited column and the row's fore
 * colour in the RowStyle handler. CheckInheritedRights ticks those rows, and GetSelectedObjects
 * commits any open edit before it reads the ticks.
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
using Dratara.Application.Services.Colors;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// A list of access rights, each with a tick box, and buttons that tick or clear them all. Rights that come
    /// from elsewhere (the person's user groups, the person, the checked rights groups) are coloured by where they
    /// come from and marked as inherited, and may be ticked all at once.
    /// </summary>
    public class CheckableRightsListControl : XtraUserControl, ICheckableListControl
    {
        /// <summary>A row of the grid: the rights, with where it is inherited from.</summary>
        private class RightsRow
        {
            public RightsRow(CheckableAccessRights rights)
            {
                Rights = rights;
            }

            public CheckableAccessRights Rights { get; }

            public bool Selected
            {
                get { return Rights.Selected; }
                set { Rights.Selected = value; }
            }

            public string Name => Rights.AccessRights.Name;

            public string Description => Rights.AccessRights.Description;

            /// <summary>
            /// True exactly when a source colour has been recorded for the row.
            /// </summary>
            public bool Inherited => InheritedFrom != null;

            public CommonColors? InheritedFrom { get; set; }
        }

        private List<RightsRow> _rows;
        /// <summary>
        /// Kept from the last fill, also across Clear; while it is null, rows keep their default
        /// colour.
        /// </summary>
        private ISystemColorService _colorService;

        private GridControl gridControlRights;
        private GridView gridViewRights;
        private GridColumn gridColumnSelected;
        private GridColumn gridColumnRightsName;
        private GridColumn gridColumnRightsDescription;
        private GridColumn gridColumnRightInherited;
        private SimpleButton btnCheckAll;
        private SimpleButton btnUncheckAll;

        public CheckableRightsListControl()
        {
            InitializeComponent();
        }

        public void FillRightses(IList<CheckableAccessRights> rightses, ISystemColorService colorService)
        {
            _colorService = colorService;
            _rows = rightses.Select(rights => new RightsRow(rights)).ToList();
            gridControlRights.DataSource = _rows;
        }

        /// <summary>Marks the rights by where they come from: the user groups, the person, the rights groups.</summary>
        public void ColorRowsByRightInheritenceType(IList<int> userGroupRightsIds, IList<int> personRightsIds, IList<int> rightsGroupRightsIds)
        {
            // Does nothing before a fill, and new rows start unmarked, so it must run after
            // FillRightses.
            if (_rows == null)
            {
                return;
            }
            foreach (var row in _rows)
            {
                var id = row.Rights.AccessRights.ID;
                // Sources are checked in a fixed order (user groups, then the person, then the
                // rights groups) and the first match wins, so an ID 7 found in both the person and
                // the rights group lists gets Green. An ID found in none of them is reset to null,
                // so a second call replaces the marks left by the first.
                row.InheritedFrom = Contains(userGroupRightsIds, id) ? CommonColors.Blue : Contains(personRightsIds, id) ? CommonColors.Green
                    : Contains(rightsGroupRightsIds, id) ? (CommonColors?)CommonColors.Orange : null;
            }
            // Reloads the rows so RowStyle repaints them and the inherited column rereads its
            // values.
            gridViewRights.RefreshData();
        }

        private static bool Contains(IList<int> ids, int id)
        {
            // A null list counts as empty.
            return ids != null && ids.Contains(id);
        }

        /// <summary>Ticks the inherited rights.</summary>
        public void CheckInheritedRights()
        {
            // Rows that are not inherited keep their current tick.
            SetSelected(row => row.Inherited, true);
        }

        public IList<int> GetSelectedObjectsIds()
        {
            return GetSelectedObjects().Select(rights => rights.AccessRights.ID).ToList();
        }

        public IList<CheckableAccessRights> GetSelectedObjects()
        {
            if (_rows == null)
            {
                return new List<CheckableAccessRights>();
            }
            // Commits an open tick-box edit so the last click counts.
            gridViewRights.CloseEditor();
            return _rows.Where(row => row.Selected).Select(row => row.Rights).ToList();
        }

        public string GridColumnRightsNameCaption
        {
            set { gridColumnRightsName.Caption = value; }
        }

        public string GridColumnRightsDescriptionCaption
        {
            set { gridColumnRightsDescription.Caption = value; }
        }

        public string GridColumnRightInheritedCaption
        {
            set { gridColumnRightInherited.Caption = value; }
        }

        public string ButtonCheckAllText
        {
            set { btnCheckAll.Text = value; }
        }

        public string ButtonUncheckAllText
        {
            set { btnUncheckAll.Text = value; }
        }

        private void SetSelected(Func<RightsRow, bool> which, bool selected)
        {
            if (_rows == null)
            {
                return;
            }
            // Groups the updates so the grid reloads once after the loop.
            gridViewRights.BeginDataUpdate();
            foreach (var row in _rows.Where(which))
            {
                row.Selected = selected;
            }
            gridViewRights.EndDataUpdate();
        }

        private void BtnCheckAllClick(object sender, EventArgs e)
        {
            SetSelected(row => true, true);
        }

        private void BtnUncheckAllClick(object sender, EventArgs e)
        {
            SetSelected(row => true, false);
        }

        private void GridViewRightsRowStyle(object sender, RowStyleEventArgs e)
        {
            // The cast gives null for a handle with no rights row behind it, and such rows keep
            // their default colour.
            var row = gridViewRights.GetRow(e.RowHandle) as RightsRow;
            if (row?.InheritedFrom != null && _colorService != null)
            {
                e.Appearance.ForeColor = _colorService.GetCommonColor(row.InheritedFrom.Value);
            }
        }

        public void Clear()
        {
            // Drops the wrappers and the source marks, but not the tick state held in the caller's
            // rights objects.
            _rows = null;
            gridControlRights.DataSource = null;
        }

        /// <summary>
        /// Detaches the event handlers; Dispose does not do this.
        /// </summary>
        public void DisposeControl()
        {
            btnCheckAll.Click -= BtnCheckAllClick;
            btnUncheckAll.Click -= BtnUncheckAllClick;
            // Also detaches the row painting handler that InitializeComponent attached.
            gridViewRights.RowStyle -= GridViewRightsRowStyle;
        }

        private void InitializeComponent()
        {
            gridControlRights = new GridControl();
            gridViewRights = new GridView();
            gridColumnSelected = new GridColumn { FieldName = "Selected", Name = "gridColumnSelected", Visible = true, VisibleIndex = 0, Width = 50 };
            gridColumnSelected.OptionsColumn.FixedWidth = true;
            gridColumnSelected.OptionsColumn.ShowCaption = false;
            gridColumnRightsName = new GridColumn { Caption = "Name", FieldName = "Name", Name = "gridColumnRightsName", Visible = true, VisibleIndex = 1, Width = 200 };
            gridColumnRightsName.OptionsColumn.AllowEdit = false;
            gridColumnRightsDescription = new GridColumn { Caption = "Description", FieldName = "Description", Name = "gridColumnRightsDescription", Visible = true, VisibleIndex = 2, Width = 200 };
            gridColumnRightsDescription.OptionsColumn.AllowEdit = false;
            gridColumnRightInherited = new GridColumn { Caption = "Inherited", FieldName = "Inherited", Name = "gridColumnRightInherited", Visible = true, VisibleIndex = 3, Width = 80 };
            gridColumnRightInherited.OptionsColumn.AllowEdit = false;
            btnCheckAll = new SimpleButton { Text = "Check all", Name = "btnCheckAll", Location = new Point(2, 2), Size = new Size(86, 22) };
            btnUncheckAll = new SimpleButton { Text = "Uncheck all", Name = "btnUncheckAll", Location = new Point(92, 2), Size = new Size(86, 22) };
            btnCheckAll.Click += BtnCheckAllClick;
            btnUncheckAll.Click += BtnUncheckAllClick;
            gridViewRights.Columns.AddRange(new[] { gridColumnSelected, gridColumnRightsName, gridColumnRightsDescription, gridColumnRightInherited });
            gridViewRights.GridControl = gridControlRights;
            gridViewRights.OptionsView.ShowAutoFilterRow = true;
            gridViewRights.OptionsView.ShowGroupPanel = false;
            gridViewRights.RowStyle += GridViewRightsRowStyle;
            gridControlRights.MainView = gridViewRights;
            gridControlRights.Name = "gridControlRights";
            gridControlRights.Location = new Point(2, 28);
            gridControlRights.Size = new Size(445, 277);
            gridControlRights.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.AddRange(new Control[] { gridControlRights, btnCheckAll, btnUncheckAll });
            Name = "CheckableRightsListControl";
            Size = new Size(449, 307);
        }
    }
}
