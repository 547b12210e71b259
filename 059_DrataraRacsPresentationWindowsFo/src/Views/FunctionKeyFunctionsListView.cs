// The plainest working form of the function key functions list view, which no file holds.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The objects that use a function key with a function: their kind (by the filled kinds' names) and name.
    /// </summary>
    public class FunctionKeyFunctionsListView : ListView, IFunctionKeyFunctionsListView
    {
        /// <summary>
        /// Rows are held in a BindingList so that adding, replacing and removing here updates the
        /// bound grid.
        /// </summary>
        private BindingList<ObjectWithFunction> _rows = new BindingList<ObjectWithFunction>();
        /// <summary>
        /// Holds the list items FillObjectTypes supplies for naming the ObjectType column. It
        /// starts empty, so type cells keep the grid's own text until that call.
        /// </summary>
        private IList<ListItem> _objectTypes = new List<ListItem>();

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ObjectType", 1).Caption("Type").Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("ObjectName", 2).Caption("Name").Width(250));
        }

        protected override void OnGridViewCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "ObjectType")
            {
                // The cell value's string form is matched against each item's Value. A cell
                // holding 2 with an item {Value "2", Name "Door"} shows "Door"; a null value or no
                // match keeps the default text.
                e.DisplayText = _objectTypes.FirstOrDefault(i => i.Value == e.Value?.ToString())?.Name ?? e.DisplayText;
            }
        }

        public new IFunctionKeyFunctionsListViewEvents EventsHandler
        {
            get => base.EventsHandler as IFunctionKeyFunctionsListViewEvents;
            set => base.EventsHandler = value;
        }

        public string GridColumnObjectTypeCaption { get; set; }
        public string GridColumnObjectNameCaption { get; set; }
        public string GridColumnFunctionCaption { get; set; }

        public void FillControls(IList<ObjectWithFunction> objectsWithFunction)
        {
            // ToList copies the caller's rows, so adding and removing here leave the caller's list
            // unchanged.
            _rows = new BindingList<ObjectWithFunction>(objectsWithFunction.ToList());
            DataSource = _rows;
        }

        public void FillObjectTypes(IList<ListItem> objectTypes)
        {
            _objectTypes = objectTypes;
        }

        public ObjectWithFunction GetSelectedRow()
        {
            return FocusedRow as ObjectWithFunction;
        }

        public override object GetSelectedRowId()
        {
            // Null when no row is focused or the focused row is not an ObjectWithFunction.
            return GetSelectedRow()?.AssignedObjectID;
        }

        public override void UpdateSelectedRow(object data)
        {
            var row = (ObjectWithFunction)data;
            // A row is identified by its ObjectType and AssignedObjectID together. The first match
            // is replaced; with no match, the update is ignored.
            var index = _rows.ToList().FindIndex(r => r.ObjectType == row.ObjectType && r.AssignedObjectID == row.AssignedObjectID);
            if (index >= 0)
            {
                _rows[index] = row;
            }
        }

        public override void AddRowAndSelectIt(object data)
        {
            // The row is appended at the end, so selecting the last row selects the one just
            // added.
            _rows.Add((ObjectWithFunction)data);
            SelectLastRow();
        }

        public override void RemoveSelectedRow()
        {
            // With no focused row, GetSelectedRow returns null and Remove finds nothing, so no row
            // is removed.
            _rows.Remove(GetSelectedRow());
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // A row deleted elsewhere is just dropped from the list.
            RemoveSelectedRow();
        }
    }
}
