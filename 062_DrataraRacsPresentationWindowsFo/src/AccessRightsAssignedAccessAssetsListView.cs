using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// View of the list of access asset.
    /// </summary>
    public partial class AccessRightsAssignedAccessAssetsListView : AssignedListView, IAccessRightsAssignedAccessAssetsListView
    {
        /// <summary>
        /// Controler object, representing all AssignedAccessAssets objects.
        /// </summary>
        private System.Collections.Generic.List<AccessRightsUserViewData> _assignedAccessAssests;

        /// <summary>
        /// Repository object, representation combo box control for type of access area items.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _typeRepositoryItem;

        /// <summary>
        /// Constructor of the view of asset access map.
        /// </summary>
        public AccessRightsAssignedAccessAssetsListView()
        {
            InitializeComponent();
            // Both handlers work together: Paint draws the outline and FocusedRowChanged forces
            // the repaint that moves it.
            gridControl.Paint += GridControlPaint;
            gridView.FocusedRowChanged += RowFocusedChanged;
        }

        /// <summary>
        /// Initialization of grid columns.
        /// </summary>
        protected override void InitGridColumns()
        {
            // The list is read-only here, so the assign, select-all and remove buttons stay
            // hidden.
            RemoveAssignButtonVisibility = BarItemVisibility.Never;
            SelectAllAssignButtonVisibility = BarItemVisibility.Never;
            AssignButtonVisibility = BarItemVisibility.Never;
 
            AddColumnToGrid(GridControlHelper.CreateColumn("UserId", 1).Caption("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("UserName", 2).Caption(GridColumnAccessPersonNameCaption).Width(350).Link((short)1027, "UserName", "UserId"));
            // FillObjectTypes does nothing until this item exists, so object types filled before
            // this runs are not shown.
            _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            AddColumnToGrid(GridControlHelper.CreateColumn("AssignedOnObjectType", 3).Caption(GridColumnObjectTypeCaption).Width(300).RepositoryItem(_typeRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("AssignedOnObjectName", 4).Caption(GridColumnObjectNameCaption).Width(300));
        }

        /// <summary>
        /// Method for initializing the columns.
        /// </summary>
        public void InitColumns()
        {
            RemoveAssignButtonVisibility = BarItemVisibility.Never;
            SelectAllAssignButtonVisibility = BarItemVisibility.Never;
            AssignButtonVisibility = BarItemVisibility.Never;
            // The columns are cleared first so that calling this again does not add a second set.
            ClearGridColumns();

            AddColumnToGrid(GridControlHelper.CreateColumn("UserId", 1).Caption("ID").Width(50));
            // Unlike InitGridColumns, the name here is plain text with no link.
            AddColumnToGrid(GridControlHelper.CreateColumn("UserName", 2).Caption(GridColumnAccessPersonNameCaption).Width(350));
            // This reuses the item created in InitGridColumns, so the images and items set by
            // FillObjectTypes carry over.
            AddColumnToGrid(GridControlHelper.CreateColumn("AssignedOnObjectType", 3).Caption(GridColumnObjectTypeCaption).Width(300).RepositoryItem(_typeRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("AssignedOnObjectName", 4).Caption(GridColumnObjectNameCaption).Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 5) .ShowCaption(false).Width(300));
        }

        /// <summary>
        /// Method for changing the command state.
        /// </summary>
        /// <param name="command">Command.</param>
        /// <param name="commandState">State of command.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
        }

        /// <summary>
        /// Method for retrieving the Id of the selected row.
        /// </summary>
        /// <returns>Id of the selected row.</returns>
        public override object GetSelectedRowId()
        {
            // No row id is reported; the value is 0 whatever row is focused.
            return 0;
        }

        /// <summary>
        /// Method for showing information that the selected row has been deleted by another user.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            //// row does not need to be deleted
        }

        /// <summary>
        /// Method for changing the focus row, it means a refresh of the color of the current row.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void RowFocusedChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Repainting the whole view erases the outline of the previously focused row; without
            // it the old outline stays until some other repaint.
            gridView.Invalidate();
        }

        /// <summary>
        /// Method for drawing the outline of the current row.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void GridControlPaint(object sender, PaintEventArgs e)
        {
            GridViewInfo info = gridView.GetViewInfo() as GridViewInfo;
            int rowHandle = gridView.FocusedRowHandle;

            // Group rows and an invalid handle, such as in an empty grid, get no outline.
            if (!gridView.IsDataRow(rowHandle))
            {
                return;
            }

            // This is null when the focused row is scrolled out of view, because only visible rows
            // have layout info.
            GridRowInfo focusedRow = info.GetGridRowInfo(rowHandle);
            if (focusedRow == null)
            {
                return;
            }

            // DataBounds covers the cells of the row only, not the row indicator.
            Rectangle r = focusedRow.DataBounds;
            Pen pen = new Pen(Brushes.Black, 2);
            e.Graphics.DrawRectangle(pen, r);
        }

        /// <summary>
        /// A property for Presenter.
        /// </summary>
        public new IAccessRightsAssignedAccessAssetsListViewEvents EventsHandler
        {
            get
            {
                // The cast throws InvalidCastException if the base handler is of another type.
                return (IAccessRightsAssignedAccessAssetsListViewEvents)base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// FillAccessAreaTypes view.
        /// </summary>
        /// <param name="accessAssests">List of access assets.</param>
        public void FillControls(AccessRightsUserViewData[] accessAssests)
        {
            // The array is copied into a new list, so later changes to the caller's array do not
            // reach the grid. A null array throws.
            _assignedAccessAssests = accessAssests.ToList();
            DataSource = _assignedAccessAssests;
        }

        /// <summary>
        /// FillAccessAreaTypes view.
        /// </summary>
        /// <param name="objectTypes">List of object types.</param>
        public void FillObjectTypes(System.Collections.Generic.IList<SystemObject> objectTypes)
        {
            if (_typeRepositoryItem == null)
            {
                return;
            }

            _typeRepositoryItem.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            _typeRepositoryItem.SmallImages = ColoredRightsInheritanceTypeItemsCreator.GetImageCollection(SystemImageService);
            // The items are cleared first so that repeated calls do not duplicate object types.
            _typeRepositoryItem.Items.Clear();
            _typeRepositoryItem.Items.AddRange(ColoredRightsInheritanceTypeItemsCreator.CreateColoredItems(SystemColorService, objectTypes, (short)1028));
        }

        /// <summary>
        /// Test command.
        /// </summary>
        public void OnTestCommand()
        {
            // Without a presenter attached, nothing happens.
            EventsHandler?.OnTestCommand();
        }

        ////Strings

        /// <summary>
        /// Grid caption
        /// </summary>
        public string GridColumnAccessPersonNameCaption { get; set; }

        /// <summary>
        /// Grid caption
        /// </summary>
        public string GridColumnObjectNameCaption { get; set; }

        /// <summary>
        /// Grid caption
        /// </summary>
        public string OwnRightCaption { get; set; }

        /// <summary>
        /// Grid caption
        /// </summary>
        public string GridColumnObjectTypeCaption { get; set; }
    }
}
