/*
 * Shows a list of KoneAccessRights records in a DevExpress grid and keeps the grid in step with
 * the commands and row operations the surrounding list-view framework asks for. FillControls wraps
 * the records in a KoneAccessRightsCollection and binds it as the data source, and the row methods
 * then change that same collection in place. Rows are grouped by the KoneType column, whose byte
 * values are shown as names through an image combo box filled by FillKoneAccessRightTypes. A
 * hidden virtual-controller column can be switched on as the outer grouping level or removed.
 * Missed rows are drawn greyed out and struck through.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KoneAccessRightsListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IKoneAccessRightsListView
    {
        /// <summary>
        /// Field name of the virtual-controller column, used as the key whenever that column is
        /// looked up, shown or removed.
        /// </summary>
        private const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";

        /// <summary>
        /// Stays null until FillControls runs, so UpdateSelectedRow, AddRowAndSelectIt and
        /// RemoveSelectedRow need FillControls to have been called first.
        /// </summary>
        private KoneAccessRightsCollection _koneAccessRightsCollection;

        private DevExpress.XtraBars.BarButtonItem _toolbarItemSynchronize;
        private DevExpress.XtraBars.BarButtonItem _toolbarItemSetClock;
        private DevExpress.XtraBars.BarItem _popupMenuItemSynchronize;
        private DevExpress.XtraBars.BarItem _popupMenuItemSetClock;

        /// <summary>
        /// Turns the byte value in each KoneType cell into a display name; it starts empty and gets
        /// its items from FillKoneAccessRightTypes.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _accessRightTypesRepositoryItem;
        /// <summary>
        /// Kept as a field so its GroupIndex can be moved between 0 and 1 when the
        /// virtual-controller column is shown or hidden.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn _koneTypeColumn;

        private IContainer components;

        public KoneAccessRightsListView()
        {
            InitializeComponent();
            // The grid raises RowStyle for each row it paints, and GridRowStyle uses it to restyle
            // missed rows.
            gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(GridRowStyle);
            _accessRightTypesRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
        }

        /// <summary>
        /// Only rows whose Missed flag is set are restyled. Group rows and handles with no
        /// KoneAccessRights behind them keep the default look.
        /// </summary>
        private void GridRowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            KoneAccessRights row = view?.GetRow(e.RowHandle) as KoneAccessRights;
            if (row == null || !row.Missed || view.IsGroupRow(e.RowHandle))
            {
                return;
            }
            e.Appearance.ForeColor = System.Drawing.Color.Gray;
            // A new Font is built from the current one, so the family and size stay the same while
            // italic and strikeout are added together.
            e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
        }

        /// <summary>
        /// Captions are read from the caption properties when each column is built here, so those
        /// properties have to be set before this runs.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(50));

            AddColumnToGrid(GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 2).Caption(GridColumnVirtualControllerCaption).Width(75));

            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).Caption(GridColumnNameCaption).Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("KoneID", 4).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).Caption(GridColumnKoneIdCaption).Width(125));

            AddColumnToGrid(GridControlHelper.CreateColumn("KoneName", 5).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).Caption(GridColumnKoneNameCaption).Width(125));

            // The type column is the first grouping level and is sorted by raw value in descending
            // order, so groups appear from the highest type value to the lowest.
            _koneTypeColumn = GridControlHelper.CreateColumn("KoneType", 6).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).Caption(GridColumnKoneTypeCaption)
                               .RepositoryItem(_accessRightTypesRepositoryItem).Width(75).GroupIndex(0).SortMode(ColumnSortMode.Value).SortOrder(DevExpress.Data.ColumnSortOrder.Descending);
            AddColumnToGrid(_koneTypeColumn);

            AddColumnToGrid(GridControlHelper.CreateColumn("KoneComment", 7).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).Caption(GridColumnKoneCommentCaption).Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 8).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).Caption(GridColumnDescriptionCaption).Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("KoneValidFrom", 9).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).Caption(GridColumnKoneValidFromCaption).Width(75));

            AddColumnToGrid(GridControlHelper.CreateColumn("KoneValidTo", 9).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).Caption(GridColumnKoneValidToCaption).Width(75));

            AddColumnToGrid(GridControlHelper.CreateColumn("AccessDomainID", 10).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).Caption(GridColumnAccessDomainIdCaption).CellHorzAlignment(HorzAlignment.Near).Width(75));

            AddColumnToGrid(GridControlHelper.CreateColumn("AccessDomainName", 11).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap).Caption(GridColumnAccessDomainNameCaption).Width(100));

            // The virtual-controller column always exists but starts hidden;
            // ShowVirtualControllerColumn makes it visible.
            gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // LoadGridData is handled by doing nothing. Synchronize drives the toolbar button and
            // the popup menu item together. Every other command goes to the base view.
            switch (command.CommandCode)
            {
                case (short)RacsCommands.LoadGridData:
                    break;
                case (short)RacsCommands.Synchronize:
                    _toolbarItemSynchronize.Visibility = IsVisible(commandState);
                    _popupMenuItemSynchronize.Visibility = IsVisible(commandState);
                    _toolbarItemSynchronize.Enabled = IsEnabled(commandState);
                    _popupMenuItemSynchronize.Enabled = IsEnabled(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        protected override DevExpress.XtraBars.BarItemVisibility IsVisible(CommandState commandState)
        {
            // Any state other than Invisible maps to Always, so a disabled command stays on screen
            // and IsEnabled decides whether it can be clicked.
            return commandState != CommandState.Invisible ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        }

        public override object GetSelectedRowId()
        {
            KoneAccessRights selectedItem = FocusedRow as KoneAccessRights;

            if (selectedItem != null)
            {
                return selectedItem.ID;
            }

            // When no KoneAccessRights row has focus, -7000 is returned instead of an ID.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is KoneAccessRights))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            KoneAccessRights koneAccessRights = data as KoneAccessRights;

            // Single throws if no row, or more than one row, has the same ID. The matching row is
            // replaced at its own index, so the row keeps its place in the list.
            _koneAccessRightsCollection[_koneAccessRightsCollection.IndexOf(_koneAccessRightsCollection.Single(pTerminal => pTerminal.ID == koneAccessRights.ID))] = koneAccessRights;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is KoneAccessRights))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            _koneAccessRightsCollection.Add(data as KoneAccessRights);

            // The new row is appended to the collection, and the focus is then moved to the last
            // grid row.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _koneAccessRightsCollection.Remove(FocusedRow as KoneAccessRights);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {

            KoneAccessRights focusedItem = FocusedRow as KoneAccessRights;

            // The state is written onto the entity that is already bound. The collection's
            // bindings are then reset so the grid reads the rows again.
            focusedItem.State = (byte)EntityState.DeletedByAnotherUser;

            _koneAccessRightsCollection.ResetBindings();
        }

        /// <summary>
        /// Hides the base property with a typed version. The getter casts whatever the base stores,
        /// so a handler of another type raises InvalidCastException there.
        /// </summary>
        new public IKoneAccessRightsListViewEvents EventsHandler
        {
            get
            {
                return (IKoneAccessRightsListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(KoneAccessRights[] KoneAccessRightss)
        {
            // Each call builds a new collection from a copy of the array and rebinds the grid to
            // it. Edits made through the earlier collection do not carry over.
            _koneAccessRightsCollection = new KoneAccessRightsCollection(KoneAccessRightss.ToList());

            DataSource = _koneAccessRightsCollection;
        }

        public void ShowVirtualControllerColumn()
        {
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].OptionsColumn.ShowInCustomizationForm = true;
                // The virtual-controller column becomes group level 0 and the type column moves to
                // level 1, so rows are grouped by controller first and then by type.
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
                _koneTypeColumn.GroupIndex = 1;
            }
        }

        public void HideVirtualControllerColumn()
        {
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                DevExpress.XtraGrid.Columns.GridColumn column = gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME];
                // The column is taken out of the grid rather than hidden. After this,
                // ShowVirtualControllerColumn finds no matching column and does nothing.
                gridView.Columns.Remove(column);
                _koneTypeColumn.GroupIndex = 0;
            }
        }


        public void HideAccessRightTypeColumn()
        {
            // The lookup goes through the saved column's FieldName. The field keeps pointing to
            // the column after it is removed.
            if (gridView.Columns.Any(column => _koneTypeColumn.FieldName.Equals(column.FieldName)))
            {
                DevExpress.XtraGrid.Columns.GridColumn column = gridView.Columns[_koneTypeColumn.FieldName];
                gridView.Columns.Remove(column);
            }
        }

        public void FillKoneAccessRightTypes(IList<ListItem> koneAccessRightsTypes)
        {
            // The items are cleared first, so calling this again replaces the type list instead of
            // adding to it.
            _accessRightTypesRepositoryItem.Items.Clear();


            foreach (ListItem item in koneAccessRightsTypes)
            {
                // Each value must parse as a byte. For example, "3" becomes 3, "300" throws
                // OverflowException, and text that isn't a number throws FormatException. The
                // image index -1 means no image is shown.
                _accessRightTypesRepositoryItem.Items.Add(new ImageComboBoxItem(item.Name, Byte.Parse(item.Value), -1));
            }
        }

        /// <summary>
        /// Like the other caption properties below, this is copied into its column only when
        /// InitGridColumns builds it. Changing it later does not rename an existing column.
        /// </summary>
        public String GridColumnKoneIdCaption
        {
            get;
            set;
        }

        public String GridColumnKoneNameCaption
        {
            get;
            set;
        }

        public String GridColumnKoneCommentCaption
        {
            get;
            set;
        }

        public String GridColumnKoneValidFromCaption
        {
            get;
            set;
        }

        public String GridColumnKoneValidToCaption
        {
            get;
            set;
        }

        public String GridColumnKoneTypeCaption
        {
            get;
            set;
        }

        public String GridColumnVirtualControllerCaption
        {
            get;
            set;
        }

        public String GridColumnAccessDomainIdCaption
        {
            get;
            set;
        }

        public String GridColumnAccessDomainNameCaption
        {
            get;
            set;
        }

        public void OnTestCommand()
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is created in InitializeComponent and disposed only when
            // disposing is true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
