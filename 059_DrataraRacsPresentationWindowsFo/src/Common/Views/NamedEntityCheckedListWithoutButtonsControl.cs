// The plainest working form of NamedEntityCheckedListWithoutButtonsControl (a popup's checked list of named objects,
// with no select/unselect-all buttons: the login steps selector's lists), which no file holds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Domain.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class NamedEntityCheckedListWithoutButtonsControl : XtraUserControl
    {
        private readonly CheckedListBoxControl _list = new CheckedListBoxControl { Dock = DockStyle.Fill, CheckOnClick = true };
        private IList<NamedEntityBase> _entities = new List<NamedEntityBase>();
        private string _searchText;

        public NamedEntityCheckedListWithoutButtonsControl()
        {
            Controls.Add(_list);
        }

        /// <summary>The text GetCheckedEntitiesText gives when nothing is checked.</summary>
        public string NoEntitiesCheckedText { get; set; }

        /// <summary>Only the objects whose names hold this text are listed.</summary>
        public string SearchText
        {
            get { return _searchText; }
            set
            {
                var checkedIds = GetCheckedEntitiesIds();
                _searchText = value;
                Show(checkedIds);
            }
        }

        public void FillControls(IList<NamedEntityBase> entities)
        {
            _entities = entities;
            Show(new List<int>());
        }

        public void Select(params int[] ids)
        {
            Show(GetCheckedEntitiesIds().Union(ids).ToList());
        }

        public List<int> GetCheckedEntitiesIds()
        {
            return _list.Items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Select(i => (int)i.Value).ToList();
        }

        /// <summary>The names of the checked objects, separated by commas.</summary>
        public string GetCheckedEntitiesText()
        {
            var ids = GetCheckedEntitiesIds();
            var names = _entities.Where(e => ids.Contains(e.ID)).Select(e => e.Name).ToList();
            return names.Count == 0 ? NoEntitiesCheckedText : string.Join(", ", names);
        }

        private void Show(ICollection<int> checkedIds)
        {
            _list.Items.Clear();
            foreach (var entity in _entities.Where(e => (e.Name ?? string.Empty).IndexOf(_searchText ?? string.Empty, StringComparison.CurrentCultureIgnoreCase) >= 0))
            {
                _list.Items.Add(new CheckedListBoxItem(entity.ID, entity.Name, checkedIds.Contains(entity.ID) ? CheckState.Checked : CheckState.Unchecked));
            }
        }
    }
}
