/*
 * Keeps the checks in an ID set apart from the list's items, so a search can hide objects without
 * losing their checks. ShowEntities rebuilds the items from the objects, the set and the search
 * text after every change; ListItemCheck writes the user's clicks back into the set.
 * SaveCurrentDataSourceState and RollbackChanges copy the set out and back, and DisposeControl
 * detaches the handlers the constructor attaches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Dratara.Domain.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// A checked list of named objects (a popup's content) with a search box and buttons that check or clear
    /// them all: the checks can be set by IDs, saved when the popup opens and rolled back when it is cancelled.
    /// </summary>
    public class NamedEntityCheckedListControl : XtraUserControl
    {
        private readonly CheckedListBoxControl _list = new CheckedListBoxControl { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly TextEdit _search = new TextEdit { Dock = DockStyle.Top };
        private readonly SimpleButton _btnSelectAll = new SimpleButton { Text = "Select all", Dock = DockStyle.Left, Width = 90 };
        private readonly SimpleButton _btnUnselectAll = new SimpleButton { Text = "Unselect all", Dock = DockStyle.Left, Width = 90 };
        private IList<NamedEntityBase> _entities = new List<NamedEntityBase>();
        /// <summary>
        /// The checked IDs, including those of objects the search hides; it may hold IDs of no
        /// listed object, which GetCheckedNamedEntities skips.
        /// </summary>
        private HashSet<int> _checkedIds = new HashSet<int>();
        private IList<int> _savedIds = new List<int>();

        /// <summary>The list's name column (this plain list shows no header for its caption).</summary>
        public readonly GridColumn gridColumnName = new GridColumn { FieldName = "Name" };

        public NamedEntityCheckedListControl()
        {
            var buttons = new PanelControl { Dock = DockStyle.Bottom, Height = 26 };
            buttons.Controls.Add(_btnUnselectAll);
            buttons.Controls.Add(_btnSelectAll);
            // The fill list is added first so it takes the room the top search box and the bottom
            // buttons leave; in the panel, the buttons added last dock first, so Select all ends
            // up leftmost.
            Controls.Add(_list);
            Controls.Add(_search);
            Controls.Add(buttons);
            _btnSelectAll.Click += BtnSelectAllClick;
            _btnUnselectAll.Click += BtnUnselectAllClick;
            _search.EditValueChanged += SearchEditValueChanged;
            _list.ItemCheck += ListItemCheck;
        }

        /// <summary>The text GetCheckedEntitiesText gives when nothing is checked.</summary>
        public string NoEntitiesCheckedText { get; set; }

        /// <summary>Only the objects whose names hold this text are listed (the checks of the others stay).</summary>
        public string SearchText
        {
            get { return _search.Text; }
            set { _search.Text = value; }
        }

        public string ButtonSelectAllText
        {
            set { _btnSelectAll.Text = value; }
        }

        public string ButtonUnselectAllText
        {
            set { _btnUnselectAll.Text = value; }
        }

        public void FillControls(IList<NamedEntityBase> entities)
        {
            _entities = entities;
            // Clears the checks but not the saved state, so a later rollback can bring back IDs of
            // the previous objects.
            _checkedIds = new HashSet<int>();
            ShowEntities();
        }

        public void Select(params int[] ids)
        {
            // Duplicates and already-checked IDs change nothing; checks are only added, never
            // removed.
            _checkedIds.UnionWith(ids);
            ShowEntities();
        }

        /// <summary>Checks all the objects.</summary>
        public void SelectAll()
        {
            // Unlike the Select all button, this also checks objects the search hides.
            Select(_entities.Select(e => e.ID).ToArray());
        }

        /// <summary>Lists all the objects again (the search text cleared).</summary>
        public void ClearFilter()
        {
            // The search box's value-changed handler then rebuilds the list.
            SearchText = string.Empty;
        }

        public IList<NamedEntityBase> GetCheckedNamedEntities()
        {
            // Kept in the objects' order, not the order they were checked in.
            return _entities.Where(e => _checkedIds.Contains(e.ID)).ToList();
        }

        /// <summary>The names of the checked objects, separated by commas.</summary>
        public string GetCheckedEntitiesText()
        {
            var names = GetCheckedNamedEntities().Select(e => e.Name).ToList();
            // Gives null when nothing is checked and NoEntitiesCheckedText was never set.
            return names.Count == 0 ? NoEntitiesCheckedText : string.Join(", ", names);
        }

        public void SaveCurrentDataSourceState()
        {
            _savedIds = _checkedIds.ToList();
        }

        public void RollbackChanges()
        {
            // Without an earlier save, this restores an empty list, so every check is cleared.
            _checkedIds = new HashSet<int>(_savedIds);
            ShowEntities();
        }

        public void DisposeControl()
        {
            _btnSelectAll.Click -= BtnSelectAllClick;
            _btnUnselectAll.Click -= BtnUnselectAllClick;
            _search.EditValueChanged -= SearchEditValueChanged;
            _list.ItemCheck -= ListItemCheck;
        }

        private void ShowEntities()
        {
            // Detached while rebuilding so that adding items with their check states cannot write
            // back into _checkedIds.
            _list.ItemCheck -= ListItemCheck;
            _list.Items.Clear();
            var search = SearchText ?? string.Empty;
            // Case-insensitive in the current culture; an empty search matches every name, since
            // IndexOf of an empty string gives 0, and a null name counts as empty, so it shows
            // only then.
            foreach (var entity in _entities.Where(e => (e.Name ?? string.Empty).IndexOf(search, StringComparison.CurrentCultureIgnoreCase) >= 0))
            {
                _list.Items.Add(new CheckedListBoxItem(entity.ID, entity.Name, _checkedIds.Contains(entity.ID) ? CheckState.Checked : CheckState.Unchecked));
            }
            _list.ItemCheck += ListItemCheck;
        }

        private void SearchEditValueChanged(object sender, EventArgs e)
        {
            ShowEntities();
        }

        private void ListItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // The index is into the shown, filtered items, so the ID is taken from the item rather
            // than from _entities.
            var id = (int)_list.Items[e.Index].Value;
            if (e.State == CheckState.Checked)
            {
                _checkedIds.Add(id);
            }
            else
            {
                // Any state other than Checked, indeterminate included, removes the ID.
                _checkedIds.Remove(id);
            }
        }

        private void BtnSelectAllClick(object sender, EventArgs e)
        {
            // Only the items the search leaves shown are checked; the hidden ones keep their
            // state.
            Select(_list.Items.Cast<CheckedListBoxItem>().Select(i => (int)i.Value).ToArray());
        }

        private void BtnUnselectAllClick(object sender, EventArgs e)
        {
            // Unchecks only the shown items: with a search of "ab", a checked "xy" stays checked.
            _checkedIds.ExceptWith(_list.Items.Cast<CheckedListBoxItem>().Select(i => (int)i.Value));
            ShowEntities();
        }
    }
}
