/*
 * Shows, in a DevExpress grid, the access groups assigned to an access right, with columns for
 * group ID, group name, the object type the group is assigned on and that object's name.
 * InitGridColumns builds the columns and creates the image combo box item that FillObjectTypes
 * later fills with colored entries, so columns must be built before object types are loaded.
 * InitColumns rebuilds the same columns without the name link and with an extra caption-less
 * column. FillControls binds the rows, and the paint and focus handlers together keep an outline
 * drawn around the focused row.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core;
    using Dratara.Domain.Security.Entities;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Application.Commands;
    using Dratara.Racs.Application.Views.StandardView;
    using Dratara.Racs.Presentation.WindowsForms.Common;

    /// <summary>
    /// View trieda pre zobrazenie prepojenych pristupovych skupin
    /// </summary>
    public partial class AccessRightsAssignedAccessGroupsListView : AssignedListView, IAccessRightsAssignedAccessGroupsListView
    {
        /// <summary>
        /// Holds the list built by FillControls, which is also the grid's data source.
        /// </summary>
        private List<AccessRightsGroupViewData> _assignedAccessGroups;
        /// <summary>
        /// Editor for the object type column; it stays null until InitGridColumns runs, and
        /// FillObjectTypes does nothing while it is null.
        /// </summary>
        private RepositoryItemImageComboBox _typeRepositoryItem;

        /// <summary>
        /// Initializes a new instance of the <see cref="AccessRightsAssignedAccessGroupsListView"/> class.
        /// </summary>
        public AccessRightsAssignedAccessGroupsListView()
        {
            this.InitializeComponent();
            // The focused row outline is drawn on every paint of the grid control rather than
            // through row styling.
            this.gridControl.Paint += this.GridControlPaint;
            // Without this invalidation, moving focus would leave the outline of the previous row
            // on screen until the next repaint.
            this.gridView.FocusedRowChanged += this.RowFocusedChanged;
        }

        #region implements BaseListView

        /// <summary>
        /// Inicializacia stplcov gridu
        /// </summary>
        protected override void InitGridColumns()
        {
            // All three assign buttons are hidden because this list only shows assignments and
            // offers no way to change them.
            this.RemoveAssignButtonVisibility = BarItemVisibility.Never;
            this.SelectAllAssignButtonVisibility = BarItemVisibility.Never;
            this.AssignButtonVisibility = BarItemVisibility.Never;
            this.AddColumnToGrid(GridControlHelper.CreateColumn("GroupId", 1).Caption("ID").Width(50));
            // The group name column is built with Link, passing GroupName as the display field and
            // GroupId as the key field.
            this.AddColumnToGrid(
                 GridControlHelper.CreateColumn("GroupName", 2).Caption(this.GridColumnAccessGroupNameCaption).Width(350).Link(
                    (short)1026, "GroupName", "GroupId"));
            // The same editor instance is kept in a field so InitColumns can reuse it and
            // FillObjectTypes can fill its items after the columns exist.
            this._typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            this.AddColumnToGrid(GridControlHelper.CreateColumn("AssignedOnObjectType", 3).Caption(this.GridColumnObjectTypeCaption).Width(300).RepositoryItem(this._typeRepositoryItem));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("AssignedOnObjectName", 4).Caption(this.GridColumnObjectNameCaption).Width(300));
        }

        /// <summary>
        /// Rebuilds the column set from scratch, unlike InitGridColumns, and depends on
        /// _typeRepositoryItem having been created there so the type column keeps its filled items.
        /// </summary>
        public void InitColumns()
        {
            this.RemoveAssignButtonVisibility = BarItemVisibility.Never;
            this.SelectAllAssignButtonVisibility = BarItemVisibility.Never;
            this.AssignButtonVisibility = BarItemVisibility.Never;
            // Existing columns are cleared first so a repeated call does not add duplicate
            // columns.
            this.ClearGridColumns();
            this.AddColumnToGrid(GridControlHelper.CreateColumn("GroupId", 1).Caption("ID").Width(50));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("GroupName", 2).Caption(this.GridColumnAccessGroupNameCaption).Width(350));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("AssignedOnObjectType", 3).Caption(this.GridColumnObjectTypeCaption).Width(300).RepositoryItem(this._typeRepositoryItem));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("AssignedOnObjectName", 4).Caption(this.GridColumnObjectNameCaption).Width(300));
            // Adds a fifth, caption-less 300-pixel column bound to the field name "undefined".
            this.AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 5).ShowCaption(false).Width(300));
        }


        /// <summary>
        /// Nastavi stav commandu
        /// </summary>
        /// <param name="command">Command</param>
        /// <param name="commandState">Stav commandu</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
        }

        /// <summary>
        /// Vrati ID vybraneho riadku
        /// </summary>
        /// <returns></returns>
        public override object GetSelectedRowId()
        {
            // Only a focused row of type AccessUserGroup yields an ID; any other row type or no
            // focused row falls through.
            var fRow = this.FocusedRow as AccessUserGroup;
            if (fRow != null)
            {
                return fRow.ID;
            }

            // Returned whenever the focused row is not an AccessUserGroup.
            return -7000;
        }

        /// <summary>
        /// Oznaci vybrany riadok ako zmazany iným používateľom
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var fRow = this.FocusedRow as AccessUserGroup;
            if (fRow != null)
            {
                // Only the row's State is changed; the row stays in the grid.
                fRow.State = (byte)EntityState.Deleted;
            }
        }
        #endregion

        /// <summary>
        /// Handler zmeny vybraneho riadka
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void RowFocusedChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.gridView.Invalidate();
        }

        /// <summary>
        /// Handler prekreslenia gridu
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void GridControlPaint(object sender, PaintEventArgs e)
        {
            // View info supplies the on-screen bounds of the focused row.
            var vi = this.gridView.GetViewInfo() as GridViewInfo;
            var rowHandle = this.gridView.FocusedRowHandle;
            // Group rows and the new item row are skipped, so only real data rows get an outline.
            if (this.gridView.IsDataRow(rowHandle))
            {
                var rowViewInfo = vi.GetGridRowInfo(rowHandle);
                // A focused row scrolled out of view has no row info, so nothing is drawn.
                if (rowViewInfo == null)
                {
                    return;
                }

                var rowBounds = rowViewInfo.DataBounds;
                var p = new Pen(Brushes.Black, 2.0f);
                // Draws a 2-pixel black rectangle over the row's data area on top of the grid's
                // own painting.
                e.Graphics.DrawRectangle(p, rowBounds);
            }
        }

        #region IAccessRightsAssignedAccessGroupsListView members

        /// <summary>
        /// Handler udalosti view
        /// </summary>
        public IAssignedListViewEvents EventsHandler
        {
            get
            {
                // Hard cast, so a base handler of any other type throws InvalidCastException.
                return (IAssignedListViewEvents)base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        #region implements IAccessRightsAssignedAccessGroupsListView 

        /// <summary>
        /// Naplni grid zoznamom pristupových skupín
        /// </summary>
        /// <param name="accessGroups">Zoznam pridružených pristupových skupín</param>
        public void FillControls(AccessRightsGroupViewData[] accessGroups)
        {
            // ToList copies the array into a new list, so later changes to the caller's array do
            // not reach the grid; a null array makes ToList throw.
            this._assignedAccessGroups = accessGroups.ToList();
            this.DataSource = this._assignedAccessGroups;
        }

        /// <summary>
        /// Naplni zoznam typov objektov
        /// </summary>
        public void FillObjectTypes(IList<SystemObject> objectTypes)
        {
            // Called before InitGridColumns, the editor does not exist yet and the object types
            // are ignored.
            if (this._typeRepositoryItem == null)
            {
                return;
            }

            this._typeRepositoryItem.AllowHtmlDraw = DefaultBoolean.True;
            this._typeRepositoryItem.SmallImages = ColoredRightsInheritanceTypeItemsCreator.GetImageCollection(this.SystemImageService);
            // Items are cleared before adding so that repeated calls replace the type entries
            // instead of appending duplicates.
            this._typeRepositoryItem.Items.Clear();
            this._typeRepositoryItem.Items.AddRange(
                ColoredRightsInheritanceTypeItemsCreator.CreateColoredItems(
                    this.SystemColorService, objectTypes, (short)1026));
        }

        #endregion

        /// <summary>
        /// Nadpis stlpca nazvu pristupovej skupiny
        /// </summary>
        public string GridColumnAccessGroupNameCaption { get; set; }

        /// <summary>
        /// Nadpis stlpca nazvu objektu
        /// </summary>
        public string GridColumnObjectNameCaption { get; set; }

        /// <summary>
        /// Nadpis vlastneho prava
        /// </summary>
        public string OwnRightCaption { get; set; }

        /// <summary>
        /// Nadpis stlpca typu objektu
        /// </summary>
        public string GridColumnObjectTypeCaption { get; set; }

        #endregion
    }
}
