using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// A toolbar of a view: one bar of its own bar manager, whose items stand in the order of their
    /// group index (the standard buttons first).
    /// </summary>
    public class BaseToolbar : XtraUserControl
    {
        public BaseToolbar()
        {
            BarManager = new BarManager { Form = this };
            Bar = new Bar(BarManager, "Tools") { DockStyle = BarDockStyle.Top };
            Bar.OptionsBar.UseWholeRow = true;
            Height = 27;
        }

        public BarManager BarManager { get; }

        protected Bar Bar { get; }

        /// <summary>Adds a button at its group index (after the items of the same or a lower index).</summary>
        public BarButtonItem AddBarButton(string name, string caption, int groupIndex, Image image = null, bool beginGroup = false, BarItemLinkAlignment alignment = BarItemLinkAlignment.Default)
        {
            var item = new BarButtonItem(BarManager, caption) { Name = name, Alignment = alignment };
            item.ImageOptions.Image = image;
            AddLink(item, groupIndex, beginGroup);
            return item;
        }

        public BarButtonItem AddBarButtonWithSvgImage(string name, string caption, int groupIndex, SvgImage svgImage, bool beginGroup = false, BarItemLinkAlignment alignment = BarItemLinkAlignment.Default)
        {
            var item = AddBarButton(name, caption, groupIndex, null, beginGroup, alignment);
            item.ImageOptions.SvgImage = svgImage;
            return item;
        }

        public BarSubItem AddBarSubItem(string name, string caption, int groupIndex, Image image = null, bool beginGroup = false, BarItemLinkAlignment alignment = BarItemLinkAlignment.Default)
        {
            var item = new BarSubItem(BarManager, caption) { Name = name, Alignment = alignment };
            item.ImageOptions.Image = image;
            AddLink(item, groupIndex, beginGroup);
            return item;
        }

        public BarButtonItem AddBarItem(string name, string caption, int groupIndex, Image image = null, bool beginGroup = false)
        {
            return AddBarButton(name, caption, groupIndex, image, beginGroup);
        }

        public BarButtonItem AddBarItemWithSvgImage(string name, string caption, int groupIndex, SvgImage svgImage, bool beginGroup = false)
        {
            return AddBarButtonWithSvgImage(name, caption, groupIndex, svgImage, beginGroup);
        }

        /// <summary>Puts an item (of this toolbar's manager) into the bar at its group index.</summary>
        protected BarItemLink AddLink(BarItem item, int groupIndex, bool beginGroup = false)
        {
            if (!BarManager.Items.Contains(item))
            {
                BarManager.Items.Add(item);
            }
            var links = Bar.ItemLinks;
            var position = links.Count(l => l.Data is int index && index <= groupIndex);
            var link = links.Insert(position, item);
            link.Data = groupIndex;
            if (beginGroup)
            {
                link.BeginGroup = true;
                BarManager.ForceInitialize();
            }
            return link;
        }

        protected BarButtonItem CreateButton(string name, string caption, int groupIndex)
        {
            return AddBarButton(name, caption, groupIndex);
        }
    }
}
