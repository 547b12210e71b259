/*
 * Keeps an organization's assigned objects in a BindingList that is bound as the grid's
 * DataSource, so adding, replacing or removing an item updates the grid. FillControls swaps in a
 * new list, and every other member changes that list in place. Removing takes two calls in order:
 * GetSelectedRowsIds records the selected rows, then RemoveSelectedRow removes those recorded
 * rows, not the rows selected at that later moment. The access level column appears only when T
 * has an AccessLevel property, and FillAccessLevels supplies its choices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Base of the plain lists of the objects assigned to an organization (the organization master-details view's tabs):
    /// the object's ID, its name and, where the link has one, the organization's access level to it.
    /// </summary>
    public abstract class PlainOrganizationAssignedListView<T> : AssignedListView where T : EntityBase
    {
        private readonly RepositoryItemImageComboBox _accessLevelRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
        /// <summary>
        /// FillControls replaces this list, and each later edit goes through the same instance so
        /// the bound grid sees it.
        /// </summary>
        private BindingList<T> _rows = new BindingList<T>();
        /// <summary>
        /// GetSelectedRowsIds fills this and RemoveSelectedRow reads it. It is empty until the
        /// first GetSelectedRowsIds call, so a RemoveSelectedRow before that removes nothing.
        /// </summary>
        private List<T> _rowsToRemove = new List<T>();

        /// <summary>The link's property holding the assigned object's ID.</summary>
        protected abstract string ObjectIdField { get; }

        /// <summary>The link's property holding the assigned object's name.</summary>
        protected abstract string ObjectNameField { get; }

        public string GridColumnAccessLevelText { get; set; }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn(ObjectIdField, 1).Caption("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn(ObjectNameField, 2).Caption(GridColumnNameCaption).Width(300));
            // The row type is checked by reflection, so link types without an AccessLevel property
            // get only the ID and name columns.
            if (typeof(T).GetProperty("AccessLevel") != null)
            {
                AddColumnToGrid(GridControlHelper.CreateColumn("AccessLevel", 3).Caption(GridColumnAccessLevelText).Width(150)
                    .RepositoryItem(_accessLevelRepositoryItem));
            }
        }

        public void FillControls(T[] rows)
        {
            // ToList copies the array, so later changes to the caller's array do not reach the
            // grid.
            _rows = new BindingList<T>(rows.ToList());
            DataSource = _rows;
        }

        public void FillAccessLevels(IList<ListItem> accessLevels)
        {
            _accessLevelRepositoryItem.Items.Clear();
            foreach (var accessLevel in accessLevels)
            {
                // Each Value must parse as an int, or int.Parse throws; the parsed number is the
                // value a cell is matched against, and -1 gives the item no image.
                _accessLevelRepositoryItem.Items.Add(new ImageComboBoxItem(accessLevel.Name, int.Parse(accessLevel.Value), -1));
            }
        }

        public override object GetSelectedRowId()
        {
            // When no row of type T is focused, -7000 is returned instead of an ID.
            return (FocusedRow as T)?.ID ?? -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is T row))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }
            // Single throws unless exactly one row has that ID; the passed row then takes that
            // row's place at the same index.
            _rows[_rows.IndexOf(_rows.Single(r => r.ID == row.ID))] = row;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            if (!(data is IEnumerable<T> rows))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }
            // The sequence is materialized once before adding, and MoveLast is called once, after
            // all rows are in.
            foreach (var row in rows.ToList())
            {
                _rows.Add(row);
            }
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            // OfType drops every row that is not a T, including the nulls GetRow can return.
            _rowsToRemove = gridView.GetSelectedRows().Select(gridView.GetRow).OfType<T>().ToList();
            return _rowsToRemove.Select(r => r.ID).ToArray();
        }

        public override void RemoveSelectedRow()
        {
            foreach (var row in _rowsToRemove)
            {
                _rows.Remove(row);
            }
        }

        public override void RemoveAllRows()
        {
            _rows.Clear();
        }
    }
}
