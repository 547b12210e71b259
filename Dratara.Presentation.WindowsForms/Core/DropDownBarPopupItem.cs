using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// A toolbar item that drops down a list (its <see cref="DropDownSelector"/>) in a popup container and shows
    /// the chosen entry; choosing one raises <see cref="SelectedValueChanged"/>.
    /// </summary>
    public class DropDownBarPopupItem
    {
        public DropDownBarPopupItem()
        {
            PopupContainerProperties = new RepositoryItemPopupContainerEdit { PopupControl = new PopupContainerControl() };
            DropDownSelector = new DropDownSelector(this);
            PopupContainerProperties.PopupControl.Controls.Add(DropDownSelector.DropDownSelectorControl);
            BarItem = new BarEditItem { Edit = PopupContainerProperties };
            DropDownSelector.DropDownSelectorControl.SelectedIndexChanged += (s, e) =>
            {
                BarItem.EditValue = DropDownSelector.DropDownSelectorControl.SelectedItem;
                SelectedValueChanged?.Invoke(this, e);
            };
        }

        public DropDownSelector DropDownSelector { get; }

        /// <summary>The popup container the list drops down in.</summary>
        public RepositoryItemPopupContainerEdit PopupContainerProperties { get; }

        public BarEditItem BarItem { get; }

        public event EventHandler SelectedValueChanged;
    }
}
