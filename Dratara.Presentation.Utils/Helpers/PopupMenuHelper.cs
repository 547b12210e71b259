using System;
using DevExpress.XtraBars;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>Builds the items of a view's own popup menus.</summary>
    public static class PopupMenuHelper
    {
        /// <summary>Adds a button made by the bar manager to the popup menu, at the index (or last when fewer items stand).</summary>
        public static BarButtonItem AddBarItem(this PopupMenu popupMenu, BarManager barManager, string name, string caption, int index)
        {
            var item = new BarButtonItem(barManager, caption) { Name = name };
            popupMenu.ItemLinks.Insert(Math.Min(index, popupMenu.ItemLinks.Count), item);
            return item;
        }
    }
}
