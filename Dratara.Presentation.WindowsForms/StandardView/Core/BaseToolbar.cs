using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dratara.Presentation.WindowsForms.Core;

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

        /// <summary>
        /// Adds a button at its group index (after the items of the same or a lower index). A view has no toolbar of
        /// actions beside this one, so isVisibleInActionsToolbars changes nothing.
        /// </summary>
        public BarButtonItem AddBarButton(string name, string caption, int groupIndex, Image image = null, bool beginGroup = false, BarItemLinkAlignment alignment = BarItemLinkAlignment.Default,
            bool isVisibleInActionsToolbars = false)
        {
            var item = new BarButtonItem(BarManager, caption) { Name = name, Alignment = alignment };
            item.ImageOptions.Image = image;
            AddLink(item, groupIndex, beginGroup);
            return item;
        }

        /// <summary>A button after the others of the first group.</summary>
        public BarButtonItem AddBarButton(string name, string caption)
        {
            return AddBarButton(name, caption, 1);
        }

        /// <summary>A button at its group index, under the parameter name some views give it.</summary>
        public BarButtonItem AddBarButton(string name, string caption, int index)
        {
            return AddBarButton(name, caption, index, (Image)null);
        }

        /// <summary>A button as above whose image source is an image or a vector image (the callers that name it so).</summary>
        public BarButtonItem AddBarButton(string name, string caption, int groupIndex, object imageSource, bool beginGroup = false, BarItemLinkAlignment barItemLinkAlignment = BarItemLinkAlignment.Default)
        {
            var item = AddBarButton(name, caption, groupIndex, imageSource as Image, beginGroup, barItemLinkAlignment);
            item.ImageOptions.SvgImage = imageSource as SvgImage;
            return item;
        }

        public BarButtonItem AddBarButton(string name, string caption, int groupIndex, Image image, bool beginGroup, BarItemLinkAlignment alignment, BarItemImageToTextAlignment imageToTextAlignment)
        {
            var item = AddBarButton(name, caption, groupIndex, image, beginGroup, alignment);
            item.ImageOptions.ImageToTextAlignment = imageToTextAlignment;
            return item;
        }

        public BarButtonItem AddBarButtonWithSvgImage(string name, string caption, int groupIndex, SvgImage svgImage, bool beginGroup = false, BarItemLinkAlignment alignment = BarItemLinkAlignment.Default)
        {
            var item = AddBarButton(name, caption, groupIndex, null, beginGroup, alignment);
            item.ImageOptions.SvgImage = svgImage;
            return item;
        }

        public BarCheckItem AddBarCheck(string name, string caption, int groupIndex, Image image = null, bool beginGroup = false, BarItemLinkAlignment alignment = BarItemLinkAlignment.Default)
        {
            var item = new BarCheckItem(BarManager, false) { Name = name, Caption = caption, Alignment = alignment };
            item.ImageOptions.Image = image;
            AddLink(item, groupIndex, beginGroup);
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

        /// <summary>A button after the others of the first group (its caption beside its image).</summary>
        public BarButtonItem AddBarItem(string name, string caption, BarItemLinkCaptionAlignment captionAlignment)
        {
            return AddBarButton(name, caption, 1);
        }

        public BarButtonItem AddBarItemWithSvgImage(string name, string caption, int groupIndex, SvgImage svgImage, bool beginGroup = false)
        {
            return AddBarButtonWithSvgImage(name, caption, groupIndex, svgImage, beginGroup);
        }

        /// <summary>An editor of the toolbar (shown with its caption) at its group index.</summary>
        protected BarEditItem AddBarEditItem(RepositoryItem edit, string name, string caption, int groupIndex, Image image, bool beginGroup, BarItemLinkAlignment alignment, int width)
        {
            var item = new BarEditItem(BarManager, edit) { Name = name, Caption = caption, Alignment = alignment };
            item.ImageOptions.Image = image;
            if (width > 0)
            {
                item.EditWidth = width;
            }
            AddLink(item, groupIndex, beginGroup);
            return item;
        }

        public BarEditItem AddBarLookUpEdit(string name, string caption, int groupIndex, Image image = null, bool beginGroup = false, BarItemLinkAlignment alignment = BarItemLinkAlignment.Default, int width = 0)
        {
            return AddBarEditItem(new RepositoryItemLookUpEdit(), name, caption, groupIndex, image, beginGroup, alignment, width);
        }

        public BarEditItem AddBarCheckEdit(string name, string caption, int groupIndex, Image image = null, bool beginGroup = false, BarItemLinkAlignment alignment = BarItemLinkAlignment.Default, int width = 0)
        {
            return AddBarEditItem(new RepositoryItemCheckEdit(), name, caption, groupIndex, image, beginGroup, alignment, width);
        }

        public BarEditItem AddBarComboBox(string name, string caption, int groupIndex, Image image = null, bool beginGroup = false, BarItemLinkAlignment alignment = BarItemLinkAlignment.Default, int width = 0)
        {
            return AddBarEditItem(new RepositoryItemComboBox(), name, caption, groupIndex, image, beginGroup, alignment, width);
        }

        public BarEditItem AddBarCheckComboBox(string name, string caption, int groupIndex, Image image = null, bool beginGroup = false, BarItemLinkAlignment alignment = BarItemLinkAlignment.Default, int width = 0)
        {
            return AddBarEditItem(new RepositoryItemCheckedComboBoxEdit(), name, caption, groupIndex, image, beginGroup, alignment, width);
        }

        public BarEditItem AddBarZoomTrackBar(string name, string caption, int groupIndex, Image image = null, bool beginGroup = false, BarItemLinkAlignment alignment = BarItemLinkAlignment.Default, int width = 0)
        {
            return AddBarEditItem(new RepositoryItemZoomTrackBar(), name, caption, groupIndex, image, beginGroup, alignment, width);
        }

        /// <summary>A drop-down editor of the toolbar whose popup closes with an OK button.</summary>
        public BarEditItem AddBarEditOKPopupContaierControlEdit(RepositoryItemPopupContainerEditOKButton edit, string name, string caption, int groupIndex, Image image = null, bool beginGroup = false, BarItemLinkAlignment alignment = BarItemLinkAlignment.Default, int width = 0)
        {
            return AddBarEditItem(edit, name, caption, groupIndex, image, beginGroup, alignment, width);
        }

        /// <summary>A text item at the end of the toolbar.</summary>
        public BarStaticItem AddStaticItem(string name, string caption = "", int groupIndex = int.MaxValue)
        {
            return BarManagerHelper.AddStaticItem(BarManager, name, caption, groupIndex);
        }

        /// <summary>Puts an item (of this toolbar's manager) into the bar at its group index.</summary>
        protected BarItemLink AddLink(BarItem item, int groupIndex, bool beginGroup = false)
        {
            if (!BarManager.Items.Contains(item))
            {
                BarManager.Items.Add(item);
            }
            var link = BarManagerHelper.InsertLink(Bar.ItemLinks, item, groupIndex, beginGroup);
            if (beginGroup)
            {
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
