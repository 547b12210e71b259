/*
 * Builds a one-item popup menu for an access door and turns a click on that item into the base
 * CommandExecute event. The base constructor runs BuildMenu, so the button field exists before
 * SetCommandState can be called. The Tag "ExecuteRemoteCommand" is the key shared by
 * SetCommandState, Localize and the raised event.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;

namespace Dratara.Presentation.Components
{
    public class AccessDoorContextMenuManager : BaseContextMenuManager
    {
        private BarButtonItem _executeRemoteCommand;

        /// <summary>
        /// Other command names are ignored, and a hidden item stays in the menu with visibility
        /// Never.
        /// </summary>
        public override void SetCommandState(string commandName, bool isEnable, bool isVisible)
        {
            switch (commandName)
            {
                case "ExecuteRemoteCommand":
                    _executeRemoteCommand.Enabled = isEnable;
                    _executeRemoteCommand.Visibility = isVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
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
            // The caption given here is replaced on the next line and may be replaced again by
            // Localize.
            _executeRemoteCommand = new BarButtonItem(barManager, "RemoteCommand");
            _executeRemoteCommand.Caption = "ExecuteRemoteCommand";
            _executeRemoteCommand.Tag = "ExecuteRemoteCommand";
            _executeRemoteCommand.ItemClick += OnItemClick;

            return new List<BarItem>
            {
                _executeRemoteCommand
            }.ToArray();
        }

        private void OnItemClick(object sender, ItemClickEventArgs e)
        {
            if (sender != null)
                InvokeCommandExecute(e.Item.Tag.ToString());
        }
    }
}
