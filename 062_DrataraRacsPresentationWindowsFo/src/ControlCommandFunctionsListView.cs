/*
 * Shows a read-only grid of objects that have control-command functions assigned, and lets a click
 * on an object's name open a type-specific child view. The list arrives through FillControls and
 * is bound to the grid through a BindingList, which later row replacements and state changes go
 * through. FillObjectTypes fills the editor that renders the ObjectType column, and
 * InitGridColumns builds the four columns from the caption properties. Add, edit, delete and
 * select-all stay hidden whatever command state the base view reports, and AddRowAndSelectIt and
 * RemoveSelectedRow throw.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Racs.Application.Views.StandardView;

using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core.Security;

using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Application.ColorsService;
using Dratara.Presentation.Utils.Helpers;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class ControlCommandFunctionsListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IControlCommandFunctionsListView
    {
        #region Fields

        /// <summary>
        /// Set only by FillControls; UpdateSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser
        /// rely on FillControls having run first.
        /// </summary>
        private BindingList<ObjectWithFunction> _objectsWithFunctionCollection;
        private readonly RepositoryItemImageComboBox _objectTypeRepository;

        #endregion

        #region Constructors

        public ControlCommandFunctionsListView()
        {
            InitializeComponent();

            // Empty until FillObjectTypes adds items; it renders the ObjectType column built in
            // InitGridColumns.
            _objectTypeRepository = RepositoryItemHelper.CreateItemImageComboBox(null);

            // Marks the name column as linkable, which OnGridViewRowCellClick checks through
            // IsLinkableColumn.
            LinkableColumnNames.Add("ObjectName");
        }

        #endregion

        #region Overriden
        /// <summary>
        /// Caption strings are read when this runs, so the caption properties must be set
        /// beforehand; later changes do not reach the columns.
        /// </summary>
        protected override void InitGridColumns() {
            AddColumnToGrid(
                GridControlHelper.CreateColumn("ObjectType", 1, false, 0, "", -1)
                    .Caption(GridColumnObjectTypeCaption)
                    .Width(150)
                    .RepositoryItem(_objectTypeRepository));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("ObjectName", 2, false, 0, "", -1)
                    .Caption(GridColumnObjectNameCaption)
                    .Width(250)
                    .Tag("tag"));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("FunctionCodeAndName", 3, false, 0, "", -1)
                    .Caption(GridColumnFunctionCaption)
                    .Width(300));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("undefined", 4, false, 0, "", -1)
                    .Width(500)
                    .ShowCaption(false));
        }

        /// <summary>
        /// Add, Edit and Delete always hide their buttons, whatever the commandState; Delete also
        /// hides select-all, SelectAll is ignored, and only other commands reach the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState) {
            short commandCode = command.CommandCode;

            switch (commandCode) {
                case CommonCommandCodes.Add:
                    AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    return;
                case CommonCommandCodes.Edit:
                    EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    return;
                case CommonCommandCodes.Delete:
                    DeleteButtonVisibility = SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    return;
                case CommonCommandCodes.SelectAll:
                    return;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        public override object GetSelectedRowId() {

            var focusedRow = FocusedRow as ObjectWithFunction;

            // A focused row that is not an ObjectWithFunction, or no focused row, yields the fixed
            // fallback id.
            return focusedRow != null ? focusedRow.AssignedObjectID : -7000;
        }
        public override void UpdateSelectedRow(object data) {
            if (!(data is ObjectWithFunction))
                throw new ArgumentException("Invalid param type", "data");

            var objectWithFunction = data as ObjectWithFunction;

            // A row matches on both ObjectType and AssignedObjectID; Single throws when none or
            // several match. Assigning by index keeps the row's position, and the BindingList
            // reports the change to the grid.
            _objectsWithFunctionCollection[
                _objectsWithFunctionCollection.IndexOf(
                _objectsWithFunctionCollection.Single(owf => owf.ObjectType == objectWithFunction.ObjectType && owf.AssignedObjectID == objectWithFunction.AssignedObjectID))] = objectWithFunction;
        }
        public override void AddRowAndSelectIt(object data)
        {
            throw new NotSupportedException();
        }
        public override void RemoveSelectedRow()
        {
            throw new NotSupportedException();
        }
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var row = FocusedRow as ObjectWithFunction;
            // ResetBindings makes the grid re-read every row so the new State value is shown.
            row.State = 4;
            _objectsWithFunctionCollection.ResetBindings();
        }

        #endregion

        #region Overrides
        protected override void OnGridViewRowCellClick(object sender, RowCellClickEventArgs e) {
            GridCellInfo gridCellInfo = (gridView.GetViewInfo() as GridViewInfo).GetGridCellInfo(e.RowHandle, e.Column);

            if (gridCellInfo == null || gridCellInfo.CellValue == null)
                return;

            Size size = TextRenderer.MeasureText(gridCellInfo.Editor.GetDisplayText(gridCellInfo.CellValue), gridCellInfo.Appearance.Font);

            int width = size.Width;

            // Links only fire when the click lands strictly inside the drawn text: with
            // CellValueRect.Left 100 and a measured text width 60, X from 101 to 159 proceeds,
            // while 100 or 160 returns.
            if (e.Location.X <= gridCellInfo.CellValueRect.Left)
                return;

            if (e.Location.X >= gridCellInfo.CellValueRect.Left + width || !IsLinkableColumn(e))
                return;

            // The row object supplies the link target; the child view type comes from its
            // ObjectType.
            var row = gridView.GetRow(e.RowHandle) as ObjectWithFunction;

            if (row == null)
                return;

            SelectedLinkObjectId = row.ObjectId;
            SelectedLinkObjectCode = row.ObjectType;
            SelectedLinkObjectName = row.ObjectName;
            SelectedLinkObjectChildViewType = GetObjectChildViewType(row.ObjectType);
            OnExecuteLinkCommand();
        }

        /// <summary>
        /// Maps an object type code to the list view opened for it; any code not listed returns
        /// null.
        /// </summary>
        private Type GetObjectChildViewType(short objectType) {
            switch (objectType) {
                case 1031:
                    return typeof(AccessPointControlCommandListView);
                case 1042:
                    return typeof(AccessDoorControlCommandListView);
                case 1077:
                    return typeof(AutomationPointControlCommandListView);
                case 1030:
                    return typeof(AccessZoneControlCommandListView);
                case 1069:
                    return typeof(AlarmZoneControlCommandListView);
                case 1083:
                    return typeof(PowerSupplyControlCommandListView);
                case 1084:
                    return typeof(MainBoardControlCommandListView);
                default:
                    return null;
            }
        }

        #endregion

        #region IControlCommandFunctionsListView implementation
        public IControlCommandFunctionsListViewEvents EventsHandler
        {
            get
            {
                // Throws InvalidCastException if the base handler is not an
                // IControlCommandFunctionsListViewEvents.
                return (IControlCommandFunctionsListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(IList<ObjectWithFunction> objectsWithFunction) {

            // The BindingList wraps the given list rather than copying it, so row replacements
            // here also change the caller's list.
            _objectsWithFunctionCollection = new BindingList<ObjectWithFunction>(objectsWithFunction);
            DataSource = _objectsWithFunctionCollection;
            
        }

        public void FillObjectTypes(IList<ListItem> objectTypes) {
            // Values are typed as short to match ObjectWithFunction.ObjectType, so the combo box
            // can find the item for each cell.
            _objectTypeRepository.AddItemsFromListItems(objectTypes, typeof(short), false);
        }

        public ObjectWithFunction GetSelectedRow() {
            return FocusedRow as ObjectWithFunction;
        }

        public void OnTestCommand() {
            // Does nothing when no handler is attached.
            EventsHandler?.OnTestCommand();
        }

        public string GridColumnObjectTypeCaption { get; set; }
        public string GridColumnObjectNameCaption { get; set; }
        public string GridColumnFunctionCaption { get; set; }

        #endregion
    }
}
