using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Domain.Core;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// A checked list of named objects under a filter selector (a look-up of the event log's filters, shown when
    /// asked): the checks can be set by IDs, saved and rolled back to the last saved state.
    /// </summary>
    public class NamedEntityFilteredCheckedListControl : XtraUserControl
    {
        private readonly CheckedListBoxControl _list = new CheckedListBoxControl { Dock = DockStyle.Fill, CheckOnClick = true };
        private IList<int> _savedIds = new List<int>();

        public NamedEntityFilteredCheckedListControl(bool showFilterSelector)
        {
            FilterSelector = new LookUpEdit { Dock = DockStyle.Top, Visible = showFilterSelector };
            FilterSelector.Properties.DisplayMember = "DisplayName";
            Controls.Add(_list);
            Controls.Add(FilterSelector);
        }

        public LookUpEdit FilterSelector { get; }

        public void FillControls(IList<NamedEntityBase> entities)
        {
            _list.Items.Clear();
            foreach (var entity in entities)
                _list.Items.Add(new CheckedListBoxItem(entity.ID, entity.Name));
        }

        private IEnumerable<CheckedListBoxItem> Items
        {
            get { return _list.Items.Cast<CheckedListBoxItem>(); }
        }

        public void Select(params int[] ids)
        {
            foreach (var item in Items.Where(i => ids.Contains((int)i.Value)))
                item.CheckState = CheckState.Checked;
        }

        public void SelectAll()
        {
            _list.CheckAll();
        }

        public void UnselectAll()
        {
            _list.UnCheckAll();
        }

        public List<int> GetCheckedEntitiesIds()
        {
            return Items.Where(i => i.CheckState == CheckState.Checked).Select(i => (int)i.Value).ToList();
        }

        /// <summary>The names of the checked objects, separated by commas.</summary>
        public string GetCheckedEntitiesText()
        {
            return string.Join(", ", Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Description));
        }

        public void SaveCurrentDataSourceState()
        {
            _savedIds = GetCheckedEntitiesIds();
        }

        public void RollbackChanges()
        {
            UnselectAll();
            Select(_savedIds.ToArray());
        }
    }
}
