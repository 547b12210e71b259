/*
 * Shows access users in a grid with a tick column and two buttons that tick or clear every user.
 * Unlike the rights lists, it binds the caller's list directly, without wrapper rows, and its Load
 * handler docks it to fill its parent. GetSelectedObjectsIds commits any edit in progress and then
 * reads the Selected flags of the held list. The Load and button handlers are removed through
 * DisposeControl.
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
    /// A list of access users, each with a tick box, and buttons that tick or clear them all.
    /// </summary>
    public class CheckableUserListControl : XtraUserControl, ICheckableListControl
    {
        /// <summary>
        /// The list last passed to FillUsers; null until then.
        /// </summary>
        private IList<CheckableAccessUser> _checkableAccessUsers;

        private GridControl gridControlUsers;
        private GridView gridViewUsers;
        private GridColumn gridColumnSelected;
        private GridColumn gridColumnUserName;
        private GridColumn gridColumnUserDescription;
        private SimpleButton btnCheckAll;
        private SimpleButton btnUncheckAll;

        public CheckableUserListControl()
        {
            InitializeComponent();
            // Docking waits for Load, so the control fills whichever parent holds it when it is
            // first loaded.
            Load += CheckableUserListControlLoad;
        }

        private void CheckableUserListControlLoad(object sender, EventArgs e)
        {
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The caller's list is bound as it is, so ticks are written into the caller's objects.
        /// </summary>
        public void FillUsers(IList<CheckableAccessUser> users)
        {
            _checkableAccessUsers = users;
            gridControlUsers.DataSource = _checkableAccessUsers;
        }

        public IList<int> GetSelectedObjectsIds()
        {
            // Before any fill there is nothing to read, so an empty list is returned.
            if (_checkableAccessUsers == null)
            {
                return new List<int>();
            }
            // CloseEditor ends an open tick-box edit and UpdateCurrentRow posts the focused row's
            // value to the user object, so the last click is counted.
            gridViewUsers.CloseEditor();
            gridViewUsers.UpdateCurrentRow();
            return _checkableAccessUsers.Where(user => user.Selected).Select(user => user.ID).ToList();
        }

        public string GridColumnUserNameCaption
        {
            set { gridColumnUserName.Caption = value; }
        }

        public string GridColumnUserDescriptionCaption
        {
            set { gridColumnUserDescription.Caption = value; }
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
            SetAllSelected(true);
        }

        private void BtnUncheckAllItemClick(object sender, EventArgs e)
        {
            SetAllSelected(false);
        }

        private void SetAllSelected(bool selected)
        {
            if (_checkableAccessUsers == null)
            {
                return;
            }
            // Wraps the loop so the grid reloads once, after all users are set.
            gridViewUsers.BeginDataUpdate();
            foreach (var user in _checkableAccessUsers)
            {
                user.Selected = selected;
            }
            gridViewUsers.EndDataUpdate();
        }

        public void Clear()
        {
            // Only unbinds the grid; the held list is kept, so GetSelectedObjectsIds still reports
            // the ticks from the last fill.
            gridControlUsers.DataSource = null;
        }

        /// <summary>
        /// Detaches the event handlers; Dispose does not do this.
        /// </summary>
        public void DisposeControl()
        {
            Load -= CheckableUserListControlLoad;
            btnCheckAll.Click -= BtnCheckAllItemClick;
            btnUncheckAll.Click -= BtnUncheckAllItemClick;
        }

        private void InitializeComponent()
        {
            gridControlUsers = new GridControl();
            gridViewUsers = new GridView();
            gridColumnSelected = new GridColumn { FieldName = "Selected", Name = "gridColumnSelected", Visible = true, VisibleIndex = 0, Width = 50 };
            gridColumnSelected.OptionsColumn.FixedWidth = true;
            gridColumnSelected.OptionsColumn.ShowCaption = false;
            gridColumnUserName = new GridColumn { Caption = "Name", FieldName = "Name", Name = "gridColumnUserName", Visible = true, VisibleIndex = 1, Width = 200 };
            gridColumnUserName.OptionsColumn.AllowEdit = false;
            gridColumnUserDescription = new GridColumn { Caption = "Description", FieldName = "Description", Name = "gridColumnUserDescription", Visible = true, VisibleIndex = 2, Width = 200 };
            gridColumnUserDescription.OptionsColumn.AllowEdit = false;
            btnCheckAll = new SimpleButton { Text = "Check all", Name = "btnCheckAll", Location = new Point(2, 2), Size = new Size(86, 22) };
            btnUncheckAll = new SimpleButton { Text = "Uncheck all", Name = "btnUncheckAll", Location = new Point(92, 2), Size = new Size(86, 22) };
            btnCheckAll.Click += BtnCheckAllItemClick;
            btnUncheckAll.Click += BtnUncheckAllItemClick;
            gridViewUsers.Columns.AddRange(new[] { gridColumnSelected, gridColumnUserName, gridColumnUserDescription });
            gridViewUsers.GridControl = gridControlUsers;
            gridViewUsers.OptionsView.ShowAutoFilterRow = true;
            gridViewUsers.OptionsView.ShowGroupPanel = false;
            gridControlUsers.MainView = gridViewUsers;
            gridControlUsers.Name = "gridControlUsers";
            gridControlUsers.Location = new Point(2, 28);
            gridControlUsers.Size = new Size(445, 277);
            gridControlUsers.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.AddRange(new Control[] { gridControlUsers, btnCheckAll, btnUncheckAll });
            Name = "CheckableUserListControl";
            Size = new Size(449, 307);
        }
    }
}
