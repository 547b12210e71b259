/*
 * Holds the list box a drop-down bar item shows, with a back reference to that item.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>The list a <see cref="DropDownBarPopupItem"/> drops down, and that item.</summary>
    public class DropDownSelector
    {
        public DropDownSelector(DropDownBarPopupItem parent)
        {
            ParenPopupContainerControl = parent;
            // Docking to fill makes the list take the whole popup container it is added to.
            DropDownSelectorControl = new ListBoxControl { Dock = DockStyle.Fill };
        }

        public ListBoxControl DropDownSelectorControl { get; }

        public DropDownBarPopupItem ParenPopupContainerControl { get; }
    }
}
