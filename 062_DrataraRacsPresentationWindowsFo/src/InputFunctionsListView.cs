/*
 * Shows a grid of objects and the functions assigned to them, one row per ObjectWithFunction. Rows
 * are edited only in place, and clicking the drawn text of a linkable cell opens a child view for
 * that object. FillControls must run first, because it creates the BindingList that
 * UpdateSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser change. Add, edit, delete and
 * select-all buttons are hidden both at design time and in SetCommandState, and adding or removing
 * rows throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class InputFunctionsListView
    {
        /// <summary>
        /// Set only by FillControls and used as the grid's DataSource, so changes to it
        /// (replacements, ResetBindings) reach the grid through its list-change notifications.
        /// </summary>
        private BindingList<ObjectWithFunction> _objectsWithFunctionCollection;

        public InputFunctionsListView()
        {
            InitializeComponent();
            // The designer declares this readonly field, so it can only be assigned here.
            // InitGridColumns attaches it to the ObjectType column, and FillObjectTypes adds its
            // items.
            _objectTypeRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
            // This string must match the field name of the ObjectName column built in
            // InitGridColumns.
            LinkableColumnNames.Add("ObjectName");
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ObjectType", 1, false, 0, "", -1)
                .Caption(GridColumnObjectTypeCaption)
                .Width(150)
                .RepositoryItem(_objectTypeRepository));
            AddColumnToGrid(GridControlHelper.CreateColumn("ObjectName", 2, false, 0, "", -1)
                .Caption(GridColumnObjectNameCaption)
                .Width(250)
                .Tag("tag"));
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCodeAndName", 3, false, 0, "", -1)
                .Caption(GridColumnFunctionCaption)
                .Width(300));
            // A fourth column, 500 wide and with no caption, bound to the field name "undefined".
            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 4, false, 0, "", -1)
                .Width(500)
                .ShowCaption(false));
        }

        /// <summary>
        /// Command codes 3, 4 and 5 hide their buttons whatever commandState says. Code 1 is
        /// ignored. All other codes go to the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 3:
                    AddButtonVisibility = BarItemVisibility.Never;
                    return;
                case 4:
                    EditButtonVisibility = BarItemVisibility.Never;
                    return;
                case 5:
                    DeleteButtonVisibility = SelectAllButtonVisibility = BarItemVisibility.Never;
                    return;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            ObjectWithFunction selectedRow = FocusedRow as ObjectWithFunction;
            if (selectedRow != null)
            {
                return selectedRow.AssignedObjectID;
            }
            // A fixed value returned when no ObjectWithFunction row has focus.
            return -7000;
        }

        /// <summary>
        /// Rows are matched by ObjectType together with AssignedObjectID, not by reference. Single
        /// throws if no row matches or if more than one does. Setting the item through the
        /// BindingList indexer raises the change that redraws that row.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is ObjectWithFunction))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            ObjectWithFunction objectWithFunction = data as ObjectWithFunction;
            ObjectWithFunction existingRow = _objectsWithFunctionCollection.Single(owf =>
                owf.ObjectType == objectWithFunction.ObjectType && owf.AssignedObjectID == objectWithFunction.AssignedObjectID);
            _objectsWithFunctionCollection[_objectsWithFunctionCollection.IndexOf(existingRow)] = objectWithFunction;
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
            (FocusedRow as ObjectWithFunction).State = 4;
            // Changing State does not notify the list by itself, so ResetBindings makes the grid
            // redraw.
            _objectsWithFunctionCollection.ResetBindings();
        }

        /// <summary>
        /// The click counts as a link only when it lands inside the drawn text, not just inside the
        /// cell. For example, with the value area starting at x=100 and text 60 pixels wide, only
        /// clicks with 100 &lt; X &lt; 160 qualify.
        /// </summary>
        protected override void OnGridViewRowCellClick(object sender, RowCellClickEventArgs e)
        {
            GridCellInfo cellInfo = (gridView.GetViewInfo() as GridViewInfo).GetGridCellInfo(e.RowHandle, e.Column);
            if (cellInfo != null && cellInfo.CellValue != null)
            {
                int textWidth = System.Windows.Forms.TextRenderer.MeasureText(cellInfo.Editor.GetDisplayText(cellInfo.CellValue), cellInfo.Appearance.Font).Width;
                if (e.Location.X > cellInfo.CellValueRect.Left)
                {
                    if (e.Location.X < cellInfo.CellValueRect.Left + textWidth && IsLinkableColumn(e))
                    {
                        ObjectWithFunction row = gridView.GetRow(e.RowHandle) as ObjectWithFunction;
                        if (row != null)
                        {
                            // All four SelectedLink values are set before OnExecuteLinkCommand so
                            // that the link command reads this row's data.
                            SelectedLinkObjectId = row.ObjectId;
                            SelectedLinkObjectCode = row.ObjectType;
                            SelectedLinkObjectName = row.ObjectName;
                            SelectedLinkObjectChildViewType = GetObjectChildViewType(row.ObjectType);
                            base.OnExecuteLinkCommand();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps an object type code to the input list view opened for it. Codes not listed give
        /// null.
        /// </summary>
        private Type GetObjectChildViewType(short objectType)
        {
            switch (objectType)
            {
                case 1031:
                    return typeof(AccessPointInputListView);
                case 1042:
                    return typeof(AccessDoorInputListView);
                case 1077:
                    return typeof(AutomationPointInputListView);
                case 1030:
                    return typeof(AccessZoneInputListView);
                case 1069:
                    return typeof(AlarmZoneInputListView);
                case 1083:
                    return typeof(PowerSupplyInputListView);
                case 1084:
                    return typeof(MainBoardInputListView);
                default:
                    return null;
            }
        }

        public new IInputFunctionsListViewEvents EventsHandler
        {
            // The cast throws if the handler assigned through the base property does not implement
            // IInputFunctionsListViewEvents.
            get { return (IInputFunctionsListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(IList<ObjectWithFunction> objectsWithFunction)
        {
            // The BindingList wraps the given list rather than copying it, so later row
            // replacements also change the caller's list.
            _objectsWithFunctionCollection = new BindingList<ObjectWithFunction>(objectsWithFunction);
            DataSource = _objectsWithFunctionCollection;
        }

        public void FillObjectTypes(IList<ListItem> objectTypes)
        {
            _objectTypeRepository.AddItemsFromListItems(objectTypes, typeof(short), false);
        }

        public ObjectWithFunction GetSelectedRow()
        {
            return FocusedRow as ObjectWithFunction;
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }

        public string GridColumnObjectTypeCaption { get; set; }

        public string GridColumnObjectNameCaption { get; set; }

        public string GridColumnFunctionCaption { get; set; }
    }
}
