/*
 * Shows person assignments in a grid built on AssignedListView, with the assign, remove and
 * select-all toolbar buttons hidden. InitGridColumns creates the type column's image combo box in
 * _typeRepositoryItem, and InitColumns and FillObjectTypes depend on that field afterwards.
 * FillControls binds the user rows. A paint handler outlines the focused row, and a focus handler
 * repaints so the outline moves with the focus.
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
    public partial class AccessRightsAssignedAccessPersonsListView : AssignedListView, IAccessRightsAssignedAccessPersonsListView
    {
        /// <summary>
        /// The paint and focus handlers are attached once here, after InitializeComponent has built
        /// the control.
        /// </summary>
        public AccessRightsAssignedAccessPersonsListView()
        {
            InitializeComponent();

            gridControl.Paint += GridControlPaint;
            gridView.FocusedRowChanged += RowFocusedChanged;
        } 

        /// <summary>
        /// Adds columns 1 to 4 bound to the user and assignment fields. The name column gets a Link
        /// built from 1027, "UserName" and "UserId". Caption properties must be assigned before
        /// this runs, because their values are copied now.
        /// </summary>
        protected override void InitGridColumns()
        {
            RemoveAssignButtonVisibility = BarItemVisibility.Never;
            SelectAllAssignButtonVisibility = BarItemVisibility.Never;
            AssignButtonVisibility = BarItemVisibility.Never;

            var idCol = GridControlHelper.CreateColumn("UserId", 1);
            idCol.Caption("ID").Width(50);
            AddColumnToGrid(idCol);

            var nameCol = GridControlHelper.CreateColumn("UserName", 2);
            nameCol.Caption(GridColumnAccessPersonNameCaption).Width(350).Link(1027, "UserName", "UserId");
            AddColumnToGrid(nameCol);

            var typeCol = GridControlHelper.CreateColumn("AssignedOnObjectType", 3);
            // Each call replaces the combo box, so FillObjectTypes has to be called again
            // afterwards to restore the type images and labels.
            _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            typeCol.Caption(GridColumnObjectTypeCaption).Width(300).RepositoryItem(_typeRepositoryItem);                           
            AddColumnToGrid(typeCol);

            var assignedNameCol = GridControlHelper.CreateColumn("AssignedOnObjectName", 4);
            assignedNameCol.Caption(GridColumnObjectNameCaption).Width(300);
            AddColumnToGrid(assignedNameCol);
        }

        /// <summary>
        /// Clears the columns and rebuilds them without the name link. It keeps the current
        /// _typeRepositoryItem and appends a fifth column bound to "undefined" with no caption.
        /// </summary>
        public void InitColumns()
        {
            RemoveAssignButtonVisibility = BarItemVisibility.Never;
            SelectAllAssignButtonVisibility = BarItemVisibility.Never;
            AssignButtonVisibility = BarItemVisibility.Never;
            ClearGridColumns();

            var idCol = GridControlHelper.CreateColumn("UserId", 1);
            idCol.Caption("ID").Width(50);
            AddColumnToGrid(idCol);

            var nameCol = GridControlHelper.CreateColumn("UserName", 2);
            nameCol.Caption(GridColumnAccessPersonNameCaption).Width(350);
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
        /// State changes for commands are ignored by this view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {            
        }

        /// <summary>
        /// Returns the ID of the focused row when it is an AccessCredential, and -7000 otherwise,
        /// including when nothing is focused.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var row = FocusedRow as AccessCredential;
            return row == null ? -7000 : row.ID;
        }

        /// <summary>
        /// Marks the focused row by setting State to 4 when it is an AccessCredential; any other
        /// case returns without changes.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var row = FocusedRow as AccessCredential;
            if (row == null) return;
            row.State = 4;
        }

        private void RowFocusedChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The repaint moves the outline drawn in GridControlPaint to the newly focused row.
            gridView.Invalidate();
        }

        void GridControlPaint(object sender, PaintEventArgs e)
        {
            GridViewInfo info = gridView.GetViewInfo() as GridViewInfo;
            int focusedRowHandle = gridView.FocusedRowHandle;

            // The outline is skipped for group rows and invalid handles.
            if (!gridView.IsDataRow(focusedRowHandle))
                return;

            GridRowInfo rowInfo = info.GetGridRowInfo(focusedRowHandle);

            // Rows outside the visible area have no row info to draw around.
            if (rowInfo == null)
                return;

            // Draws a 2-pixel black rectangle around the data cells of the focused row.
            Rectangle r = rowInfo.DataBounds;           
            var p = new Pen(Brushes.Black, 2);
            e.Graphics.DrawRectangle(p, r); 
        }

        #region IAssignedListView members
                        
        /// <summary>
        /// Casts the base handler to the person events interface, so a handler of a different type
        /// makes the getter throw.
        /// </summary>
        public IAccessRightsAssignedAccessPersonsListViewEvents EventsHandler
        {
            get { return (IAccessRightsAssignedAccessPersonsListViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion 

        /// <summary>
        /// Copies the array into the stored list and binds it as the grid's DataSource. A null
        /// argument throws in ToList.
        /// </summary>
        public void FillControls(AccessRightsUserViewData[] accessPersons)
        {            
            _assignedAccessPersons = accessPersons.ToList();
            DataSource = _assignedAccessPersons;
        }            


        /// <summary>
        /// Clears the items before refilling, so repeated calls do not duplicate them. The call
        /// throws if InitGridColumns has not yet created _typeRepositoryItem.
        /// </summary>
        public void FillObjectTypes(IList<SystemObject> objectTypes)
        {
            _typeRepositoryItem.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            _typeRepositoryItem.SmallImages = ColoredRightsInheritanceTypeItemsCreator.GetImageCollection(SystemImageService);
            _typeRepositoryItem.Items.Clear();
            _typeRepositoryItem.Items.AddRange(ColoredRightsInheritanceTypeItemsCreator.CreateColoredItems(SystemColorService, objectTypes, 
                1025));
        }

        public string GridColumnAccessPersonNameCaption { get; set; }
        public string GridColumnObjectNameCaption { get; set; }
        public string OwnRightCaption { get; set; }
        public string GridColumnObjectTypeCaption { get; set; }

        /// <summary>
        /// Forwards the command to the handler, and does nothing when no handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
    }
}
