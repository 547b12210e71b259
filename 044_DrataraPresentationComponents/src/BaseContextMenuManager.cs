/*
 * Base for the context menu managers: the constructor builds the popup through the subclass's
 * BuildMenu, and subclasses call InvokeCommandExecute when an item is clicked. Localize finds
 * items by Tag, so each subclass tags its items with the command name.
 */
using Dratara.Presentation.Components.Map;
using System;
using System.Linq;
using DevExpress.XtraBars;

namespace Dratara.Presentation.Components
{
    public abstract class BaseContextMenuManager : IContextMenuManager
    {
        public event MapElementCommandExecuteEventHandler CommandExecute;

        protected PopupMenu ContextMenu;

        /// <summary>
        /// BuildMenu runs here by virtual dispatch, before the subclass constructor body.
        /// </summary>
        protected BaseContextMenuManager()
        {
            BuildMenuAndAddCommonElements();
        }

        public PopupMenu Get()
        {
            if (ContextMenu == null)
                BuildMenuAndAddCommonElements();
            return ContextMenu;
        }

        private void BuildMenuAndAddCommonElements()
        {
            BuildMenu();
        }

        protected abstract void BuildMenu();

        public abstract void SetCommandState(string commandName, bool canExecute, bool isSupported);

        public void Localize(string commandName, string localizationText)
        {
            var item = ContextMenu.ItemLinks.Cast<BarItemLink>().Select(link => link.Item);
            // Takes the first item whose Tag string equals commandName, so every item needs a
            // non-null Tag; if that match is not a BarButtonItem, nothing changes.
            var menu = item.FirstOrDefault(item1 => commandName.Equals(item1.Tag.ToString())) as BarButtonItem;
            if (menu != null)
                menu.Caption = localizationText;
        }

        protected void InvokeCommandExecute(string commandName)
        {
            if (CommandExecute != null)
                CommandExecute(this, new MapElementCommandExecuteEventArgs(commandName));
        }
    }
}
