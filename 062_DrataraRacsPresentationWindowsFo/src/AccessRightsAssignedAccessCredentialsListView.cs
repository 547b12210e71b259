/*
 * Shows credential assignments in a grid built on AssignedListView, with the assign, remove and
 * select-all toolbar buttons hidden. InitGridColumns builds four columns and creates
 * _typeRepositoryItem, the image combo box that renders the object type column. InitColumns and
 * FillObjectTypes both reuse that field, so InitGridColumns has to run before either of them.
 * FillControls binds the rows. The paint and focus handlers work as a pair to outline the focused
 * row.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common;
using System.Windows.Forms;
using System.Drawing;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessRightsAssignedAccessCredentialsListView : AssignedListView, IAccessRightsAssignedAccessCredentialsListView
    {
        /// <summary>
        /// The handlers are attached after InitializeComponent. GridControlPaint draws the outline
        /// for whichever row has focus, and RowFocusedChanged forces a repaint so the outline
        /// follows the focus.
        /// </summary>
        public AccessRightsAssignedAccessCredentialsListView()
        {
            InitializeComponent();

            gridControl.Paint += GridControlPaint;
            gridView.FocusedRowChanged += RowFocusedChanged;
        } 

        /// <summary>
        /// Columns are added in the order 1 to 4. The name column also gets a Link built from 1025,
        /// the name field and the id field. Captions are read from the caption properties at this
        /// moment, so those properties must be set first.
        /// </summary>
        protected override void InitGridColumns()
        {
            RemoveAssignButtonVisibility = BarItemVisibility.Never;
            SelectAllAssignButtonVisibility = BarItemVisibility.Never;
            AssignButtonVisibility = BarItemVisibility.Never;

            var idCol = GridControlHelper.CreateColumn("CredentialId", 1);
            idCol.Caption("ID").Width(50);
            AddColumnToGrid(idCol);

            var nameCol = GridControlHelper.CreateColumn("CredentialName", 2);
            nameCol.Caption(GridColumnAccessCredentialNameCaption).Width(350).Link(1025, "CredentialName", "CredentialId");
            AddColumnToGrid(nameCol);

            var typeCol = GridControlHelper.CreateColumn("AssignedOnObjectType", 3);
            // A new combo box replaces the field each time this runs, which drops any items added
            // earlier by FillObjectTypes.
            _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            typeCol.Caption(GridColumnObjectTypeCaption).Width(300).RepositoryItem(_typeRepositoryItem);                           
            AddColumnToGrid(typeCol);

            var assignedNameCol = GridControlHelper.CreateColumn("AssignedOnObjectName", 4);
            assignedNameCol.Caption(GridColumnObjectNameCaption).Width(300);
            AddColumnToGrid(assignedNameCol);
        }

        /// <summary>
        /// ToList copies the array into the stored list before it is bound. A null array throws in
        /// ToList, and an empty array leaves the grid with no rows.
        /// </summary>
        public void FillControls(AccessRightsCredentialViewData[] accessCredentials)
        {
            _assignedAccessCredentials = accessCredentials.ToList();
            DataSource = _assignedAccessCredentials;
        }                

        /// <summary>
        /// Rebuilds the grid from scratch after ClearGridColumns. Unlike InitGridColumns, the name
        /// column has no Link, and the type column reuses the existing _typeRepositoryItem so its
        /// filled items survive. A fifth column bound to "undefined" is added with its caption
        /// hidden.
        /// </summary>
        public void InitColumns()
        {
            RemoveAssignButtonVisibility = BarItemVisibility.Never;
            SelectAllAssignButtonVisibility = BarItemVisibility.Never;
            AssignButtonVisibility = BarItemVisibility.Never;
            ClearGridColumns();

            var idCol = GridControlHelper.CreateColumn("CredentialId", 1);
            idCol.Caption("ID").Width(50);
            AddColumnToGrid(idCol);

            var nameCol = GridControlHelper.CreateColumn("CredentialName", 2);
            nameCol.Caption(GridColumnAccessCredentialNameCaption).Width(350);
            AddColumnToGrid(nameCol);

            var typeCol = GridControlHelper.CreateColumn("AssignedOnObjectType", 3);            
            typeCol.Caption(GridColumnObjectTypeCaption).Width(300).RepositoryItem(_typeRepositoryItem);                           
            AddColumnToGrid(typeCol);

            var assignedNameCol = GridControlHelper.CreateColumn("AssignedOnObjectName", 4);
            assignedNameCol.Caption(GridColumnObjectNameCaption).Width(300);
            AddColumnToGrid(assignedNameCol);
            
            var grantedCol = GridControlHelper.CreateColumn("undefined", 5);
            grantedCol.ShowCaption(false).Width(300);
            AddColumnToGrid(grantedCol);
        }

        /// <summary>
        /// The empty body means command state changes have no effect on this view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {            
        }

        /// <summary>
        /// Returns the focused row's CredentialId. It returns -7000 when no row has focus or the
        /// row is not AccessRightsCredentialViewData.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var row = FocusedRow as AccessRightsCredentialViewData;
            return row == null ? -7000 : row.CredentialId;
        }

        /// <summary>
        /// Sets State to 4 on the focused row and does nothing when no such row exists.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var row = FocusedRow as AccessRightsCredentialViewData;
            if (row == null) return;
            row.State = 4;
        }

        /// <summary>
        /// Without this repaint, the outline drawn in GridControlPaint would stay on the previously
        /// focused row.
        /// </summary>
        private void RowFocusedChanged(object sender, FocusedRowChangedEventArgs e)
        {
            gridView.Invalidate();
        }

        void GridControlPaint(object sender, PaintEventArgs e)
        {
            GridViewInfo info = gridView.GetViewInfo() as GridViewInfo;
            int focusedRowHandle = gridView.FocusedRowHandle;


            // Group rows and invalid handles, such as the handle of an empty grid, are not data
            // rows, so nothing is drawn for them.
            if (!gridView.IsDataRow(focusedRowHandle))
                return;

            GridRowInfo rowInfo = info.GetGridRowInfo(focusedRowHandle);

            // A focused row that is scrolled out of view has no row info, so no outline is drawn.
            if (rowInfo == null)
                return;

            Rectangle r = rowInfo.DataBounds;           
            var p = new Pen(Brushes.Black, 2);
            e.Graphics.DrawRectangle(p, r); 
        }

        #region IAssignedListView members
                        
        /// <summary>
        /// Narrows the base handler to the credential events interface. The getter throws
        /// InvalidCastException if the base holds a handler of another type.
        /// </summary>
        public IAccessRightsAssignedAccessCredentialsListViewEvents EventsHandler
        {
            get { return (IAccessRightsAssignedAccessCredentialsListViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion 

        /// <summary>
        /// Dereferences _typeRepositoryItem, so it fails until InitGridColumns has created it. The
        /// old items are cleared before the colored items built from objectTypes and 1025 are
        /// added, which keeps repeated calls from duplicating entries.
        /// </summary>
        public void FillObjectTypes(IList<SystemObject> objectTypes)
        {
            _typeRepositoryItem.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            _typeRepositoryItem.SmallImages = ColoredRightsInheritanceTypeItemsCreator.GetImageCollection(SystemImageService);
            _typeRepositoryItem.Items.Clear();
            _typeRepositoryItem.Items.AddRange(ColoredRightsInheritanceTypeItemsCreator.CreateColoredItems(SystemColorService, objectTypes, 
                1025));
        }

        public string GridColumnAccessCredentialNameCaption { get; set; }
        public string GridColumnObjectNameCaption { get; set; }
        public string OwnRightCaption { get; set; }
        public string GridColumnObjectTypeCaption { get; set; }

        /// <summary>
        /// The null-conditional call turns this into a no-op while no handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
    }
}
