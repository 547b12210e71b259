using System.Drawing;
using System.Linq;
using DevExpress.XtraBars;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Puts items into the bars and popup menus of the views in the order of their group index: an
    /// item goes after the items of the same or a lower index (each link keeps its index in Data).
    /// </summary>
    public static class BarManagerHelper
    {
        /// <summary>Adds a text item to the manager's first bar at its group index.</summary>
        public static BarStaticItem AddStaticItem(BarManager barManager, string name, string caption, int groupIndex, Image image = null, bool beginGroup = false, BarItemLinkAlignment alignment = BarItemLinkAlignment.Default)
        {
            var item = new BarStaticItem { Name = name, Caption = caption, Alignment = alignment };
            item.ImageOptions.Image = image;
            barManager.Items.Add(item);
            var bar = barManager.Bars.Cast<Bar>().FirstOrDefault() ?? new Bar(barManager, "Tools") { DockStyle = BarDockStyle.Top };
            InsertLink(bar.ItemLinks, item, groupIndex, beginGroup);
            barManager.ForceInitialize();
            return item;
        }

        public static BarItemLink InsertLink(BarItemLinkCollection links, BarItem item, int groupIndex, bool beginGroup)
        {
            var position = links.Count(l => l.Data is int index && index <= groupIndex);
            var link = links.Insert(position, item);
            link.Data = groupIndex;
            link.BeginGroup = beginGroup;
            return link;
        }
    }
}
