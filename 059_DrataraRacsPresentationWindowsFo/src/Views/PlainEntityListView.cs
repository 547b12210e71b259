using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Base of the plain lists whose columns hold codes: a code column shows the name of the filled list item whose
    /// value it holds; a column can be hidden.
    /// </summary>
    public class PlainEntityListView<T> : SecurityEntityListView<T> where T : EntityBase
    {
        private readonly Dictionary<string, IList<ListItem>> _namesByField = new Dictionary<string, IList<ListItem>>();
        private readonly HashSet<string> _hiddenFields = new HashSet<string>();

        protected PlainEntityListView(params string[] fieldsAndCaptions)
            : base(fieldsAndCaptions)
        {
        }

        /// <summary>Names the codes of a column by the given list items.</summary>
        protected void SetNames(string fieldName, IList<ListItem> items)
        {
            _namesByField[fieldName] = items;
        }

        /// <summary>Shows or hides the column of a field, now and whenever the columns are built again.</summary>
        protected void SetColumnVisible(string fieldName, bool visible)
        {
            if (visible)
            {
                _hiddenFields.Remove(fieldName);
            }
            else
            {
                _hiddenFields.Add(fieldName);
            }
            ReInitColumns();
        }

        protected override void InitGridColumns()
        {
            base.InitGridColumns();
            foreach (var fieldName in _hiddenFields)
            {
                GetColumnByFieldName(fieldName).Visible = false;
            }
        }

        protected override void OnGridViewCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (_namesByField.TryGetValue(e.Column.FieldName, out var items))
            {
                e.DisplayText = items.FirstOrDefault(i => i.Value == e.Value?.ToString())?.Name ?? e.DisplayText;
            }
        }
    }
}
