/*
 * Keeps the grid's rows in a BindingList, so that adding, replacing or removing one object shows
 * in the grid without binding again. Fill swaps in a new list built from the given rows.
 * UpdateSelectedRow, AddRowAndSelectIt and RemoveSelectedRow then all work on that list, and rows
 * are matched by ID, not by reference.
 */
using System.ComponentModel;
using System.Linq;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// Base of the plain lists of operators and roles: a grid of the objects' given fields (field name, caption).
    /// </summary>
    public class SecurityEntityListView<T> : ListView where T : EntityBase
    {
        private readonly string[] _fieldsAndCaptions;
        private BindingList<T> _rows = new BindingList<T>();

        /// <summary>
        /// Field names and captions come in alternating order; a trailing odd entry gets no column.
        /// </summary>
        protected SecurityEntityListView(params string[] fieldsAndCaptions)
        {
            _fieldsAndCaptions = fieldsAndCaptions;
        }

        protected override void InitGridColumns()
        {
            for (int i = 0; i < _fieldsAndCaptions.Length / 2; i++)
            {
                // Pair i gives a column on field 2i, captioned by entry 2i+1, at position i+1. For
                // example, ("Name","Name","Description","Description") yields Name at 1 and
                // Description at 2.
                AddColumnToGrid(GridControlHelper.CreateColumn(_fieldsAndCaptions[2 * i], i + 1).Caption(_fieldsAndCaptions[2 * i + 1]).Width(200));
            }
        }

        protected void Fill(System.Collections.Generic.IList<T> rows)
        {
            _rows = new BindingList<T>(rows.ToList());
            DataSource = _rows;
        }

        private int IndexOf(T row)
        {
            return _rows.ToList().FindIndex(r => r.ID == row.ID);
        }

        public override object GetSelectedRowId()
        {
            return (FocusedRow as T)?.ID;
        }

        public override void UpdateSelectedRow(object data)
        {
            var row = (T)data;
            // A row whose ID is not in the list is ignored, not added.
            if (IndexOf(row) >= 0)
            {
                _rows[IndexOf(row)] = row;
            }
        }

        public override void AddRowAndSelectIt(object data)
        {
            _rows.Add((T)data);
            SelectLastRow();
        }

        public override void RemoveSelectedRow()
        {
            _rows.Remove(FocusedRow as T);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            RemoveSelectedRow();
        }
    }
}
