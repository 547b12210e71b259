/*
 * Builds a popup menu for a CCTV device with one Preview button carrying a 16x16 glyph from the
 * project resources. BuildMenu is called by the base constructor, and clicks are forwarded as
 * CommandExecute with the button's Tag, "ChannelPreview", which SetCommandState switches on and
 * Localize matches.
 */
using System.Collections.Generic;
using DevExpress.XtraBars;
using Dratara.Presentation.Components.Properties;

namespace Dratara.Presentation.Components
{
    public class CctvDeviceContextMenuManager : BaseContextMenuManager
    {
        private BarButtonItem _menuItemChannelPreview;

        /// <summary>
        /// Only "ChannelPreview" is handled; other names leave the menu unchanged.
        /// </summary>
        public override void SetCommandState(string commandName, bool isEnable, bool isVisible)
        {
            switch (commandName)
            {
                case "ChannelPreview":
                    _menuItemChannelPreview.Enabled = isEnable;
                    _menuItemChannelPreview.Visibility = isVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
                    break;
            }
        }

        protected override void BuildMenu()
        {
            var barManager = new BarManager();
            ContextMenu = new PopupMenu(barManager);
            var items = GetItems(barManager);
            ContextMenu.AddItems(items);
        }

        private BarItem[] GetItems(BarManager barManager)
        {
            // "Preview" is the caption shown until Localize replaces it, because no Caption
            // assignment follows here.
            _menuItemChannelPreview = new BarButtonItem(barManager, "Preview");
            _menuItemChannelPreview.Tag = "ChannelPreview";
            _menuItemChannelPreview.Glyph = Resources.video_preview_16x16;
            _menuItemChannelPreview.ItemClick += OnChannelPreveiwItemClick;

            return new List<BarItem>
            {
                _menuItemChannelPreview
            }.ToArray();
        }

        private void OnChannelPreveiwItemClick(object sender, ItemClickEventArgs e)
        {
            if (sender != null)
                InvokeCommandExecute(e.Item.Tag.ToString());
        }
    }
}
