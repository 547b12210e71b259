// The plainest working form of the assign dialogs over one entity type, which no file holds.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Base of the plain assign dialogs: a grid of the given fields of the objects that may be assigned (ID, Name,
    /// Description unless others are given), code columns showing the names of their filled list items, and editors
    /// above the grid for what the dialog asks besides the rows.
    /// </summary>
    public class PlainEntityAssignView<T> : AssignView where T : class
    {
        private readonly string[] _fields;
        private readonly Dictionary<string, RepositoryItemImageComboBox> _codeItems = new Dictionary<string, RepositoryItemImageComboBox>();
        private readonly Dictionary<string, Func<string>> _captions = new Dictionary<string, Func<string>>();
        private BindingList<T> _rows = new BindingList<T>();
        private LayoutControl _editorsLayout;

        protected PlainEntityAssignView(params string[] fields)
        {
            _fields = fields.Length > 0 ? fields : new[] { "ID", "Name", "Description" };
            _captions["Name"] = () => GridColumnNameCaption;
            _captions["Description"] = () => GridColumnDescriptionCaption;
        }

        /// <summary>The caption of a field's column.</summary>
        protected void SetCaption(string fieldName, Func<string> caption)
        {
            _captions[fieldName] = caption;
        }

        /// <summary>Makes a column show the name of the list item whose value of the given type it holds.</summary>
        protected void SetNames(string fieldName, IList<ListItem> items, Type valueType)
        {
            if (!_codeItems.TryGetValue(fieldName, out var item))
            {
                _codeItems[fieldName] = item = RepositoryItemHelper.CreateItemImageComboBox();
                ReInitColumns();
            }
            item.Items.Clear();
            item.AddItemsFromListItems(items, valueType);
        }

        /// <summary>Adds an editor row with its label above the grid, the dialog growing by it; returns the row, whose Text is the label.</summary>
        protected LayoutControlItem AddEditorRow(Control editor)
        {
            if (_editorsLayout == null)
            {
                _editorsLayout = new LayoutControl { Name = "layoutControlEditors", Dock = DockStyle.Top, Height = 0 };
                _editorsLayout.Root.GroupBordersVisible = false;
                Controls.Add(_editorsLayout);
                Controls.SetChildIndex(layoutControl1, 0);
            }
            var row = new LayoutControlItem { Name = "layoutControlItem" + editor.Name, Control = editor, Location = new Point(0, _editorsLayout.Height), Size = new Size(300, 30) };
            _editorsLayout.Controls.Add(editor);
            _editorsLayout.Root.Items.Add(row);
            _editorsLayout.Height += 30;
            Height += 30;
            return row;
        }

        protected override void InitGridColumns()
        {
            var order = 1;
            foreach (var field in _fields)
            {
                var column = GridControlHelper.CreateColumn(field, order++).Width(field.EndsWith("ID") ? 50 : 200);
                if (_captions.TryGetValue(field, out var caption))
                {
                    column.Caption(caption());
                }
                if (_codeItems.TryGetValue(field, out var item))
                {
                    column.RepositoryItem(item);
                }
                AddColumnToGrid(column);
            }
        }

        /// <summary>The ID the presenter assigns for a row.</summary>
        protected virtual int RowId(T row)
        {
            return ((EntityBase)(object)row).ID;
        }

        protected void Fill(IEnumerable<T> rows)
        {
            _rows = new BindingList<T>(rows.ToList());
            DataSource = _rows;
        }

        public override object GetSelectedRowId()
        {
            return FocusedRow is T row ? (object)RowId(row) : null;
        }

        public override object[] GetSelectedRowIds()
        {
            return GetSelectedRowsHandles().Select(GetRow).OfType<T>().Select(r => (object)RowId(r)).ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is T row))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }
            _rows[_rows.IndexOf(_rows.Single(r => RowId(r) == RowId(row)))] = row;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            if (FocusedRow is T row)
            {
                typeof(T).GetProperty("State")?.SetValue(row, ObjectState.DeletedByAnotherUser);
            }
            _rows.ResetBindings();
        }
    }
}
