/*
 * Builds the popup menus of the administration tree's five node views and ties each menu item to
 * one command of its node view. The constructor calls AddItem once per command. The first item for
 * a node view creates that view's menu and subscribes to its context-menu and command-state
 * events, and every item is recorded under its command code. Items are also kept in caption groups
 * so that the localization setters can caption them after construction, since every item starts
 * with an empty caption. When a node view reports a command's state, the matching item's enabled
 * flag and visibility follow that state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Common.AdministrationTreeView;
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The administration tree (operators with their roles, and the roles): each kind of node has its popup
    /// menu, whose items raise that node view's events and follow the states of its commands.
    /// </summary>
    public class AdministrationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, IAdministrationTreeView
    {
        /// <summary>
        /// The node views of this tree. GetTreeNodes hands this object to the base tree, which
        /// routes node events to these views and sets their selected node.
        /// </summary>
        private readonly AdministrationTreeNodes _treeNodes;
        /// <summary>
        /// One popup menu per node view, created the first time AddItem meets that view.
        /// </summary>
        private readonly Dictionary<IBaseTreeNodeView, PopupMenu> _menus = new Dictionary<IBaseTreeNodeView, PopupMenu>();
        /// <summary>
        /// For each node view, its items keyed by command code. NodeSetCommandStateInvoked finds
        /// the item to update through these keys.
        /// </summary>
        private readonly Dictionary<IBaseTreeNodeView, Dictionary<short, BarButtonItem>> _commandItems =
            new Dictionary<IBaseTreeNodeView, Dictionary<short, BarButtonItem>>();
        /// <summary>
        /// The open, edit and delete groups span several node views, so one caption setter reaches
        /// every item of that kind.
        /// </summary>
        private readonly List<BarButtonItem> _openItems = new List<BarButtonItem>();
        private readonly List<BarButtonItem> _editItems = new List<BarButtonItem>();
        private readonly List<BarButtonItem> _deleteItems = new List<BarButtonItem>();
        private BarButtonItem _addOperatorItem;
        private BarButtonItem _addRoleItem;
        private BarButtonItem _assignToRoleItem;
        private BarButtonItem _changePasswordItem;
        private BarButtonItem _removeAssignToRoleItem;

        public AdministrationTreeView()
        {
            // The node views must exist before any AddItem call, because AddItem keys the
            // dictionaries by them and subscribes to their events.
            _treeNodes = new AdministrationTreeNodes(this);

            // Each node view is cast to its concrete type to reach its On...Command methods. If
            // the tree nodes hold another type, the cast throws InvalidCastException at
            // construction.
            var rootOperators = (RootOperatorsTreeNodeView)_treeNodes.RootOperatorsTreeNode;
            _openItems.Add(AddItem(rootOperators, CommandCodes.Open, rootOperators.OnOpenDocumentCommand));
            _addOperatorItem = AddItem(rootOperators, CommandCodes.Add, rootOperators.OnAddCommand);

            var operatorNode = (OperatorTreeNodeView)_treeNodes.OperatorTreeNode;
            _openItems.Add(AddItem(operatorNode, CommandCodes.Open, operatorNode.OnOpenDocumentCommand));
            _editItems.Add(AddItem(operatorNode, CommandCodes.Edit, operatorNode.OnEditCommand));
            _deleteItems.Add(AddItem(operatorNode, CommandCodes.Delete, operatorNode.OnDeleteCommand));
            _assignToRoleItem = AddItem(operatorNode, CommandNames.Assign, operatorNode.OnAssignRolesCommand);
            _changePasswordItem = AddItem(operatorNode, CommandNames.SetPassword, operatorNode.OnPasswordChangeCommand);

            var operatorRole = (OperatorRoleTreeNodeAssignView)_treeNodes.OperatorRoleTreeNode;
            _openItems.Add(AddItem(operatorRole, CommandCodes.Open, operatorRole.OnOpenDocumentCommand));
            // The remove-assignment item is keyed under the Delete code, so a Delete state
            // reported by the operator-role node view drives this item.
            _removeAssignToRoleItem = AddItem(operatorRole, CommandCodes.Delete, operatorRole.OnRemoveAssignCommand);

            var rootRoles = (RootRolesTreeNodeView)_treeNodes.RootRolesTreeNode;
            _openItems.Add(AddItem(rootRoles, CommandCodes.Open, rootRoles.OnOpenDocumentCommand));
            _addRoleItem = AddItem(rootRoles, CommandCodes.Add, rootRoles.OnAddCommand);

            var role = (RoleTreeNodeView)_treeNodes.RoleTreeNode;
            _openItems.Add(AddItem(role, CommandCodes.Open, role.OnOpenDocumentCommand));
            _editItems.Add(AddItem(role, CommandCodes.Edit, role.OnEditCommand));
            _deleteItems.Add(AddItem(role, CommandCodes.Delete, role.OnDeleteCommand));
        }

        /// <summary>An item of the node's popup menu: a click raises the event, the command's state shows on it.</summary>
        private BarButtonItem AddItem(BaseTreeNodeView node, short commandCode, Action raise)
        {
            // The menu and the two event subscriptions are set up only once per node view; later
            // items for the same view reuse that menu.
            if (!_menus.TryGetValue(node, out var menu))
            {
                menu = new PopupMenu(barManager);
                _menus.Add(node, menu);
                _commandItems.Add(node, new Dictionary<short, BarButtonItem>());
                // Each lambda captures its own node view's menu. When that view raises
                // ContextMenuInvoked, which the base tree triggers on a right-click, the menu
                // opens at the cursor.
                node.ContextMenuInvoked += (s, e) => menu.ShowPopup(Control.MousePosition);
                node.SetCommandStateInvoked += NodeSetCommandStateInvoked;
            }
            // The caption stays empty until the matching PopupMenuItem...Text setter runs.
            var item = new BarButtonItem(barManager, string.Empty);
            item.ItemClick += (s, e) => raise();
            menu.AddItem(item);
            // The indexer is used here, so a second item with the same code on the same node view
            // would take over state updates from the first.
            _commandItems[node][commandCode] = item;
            return item;
        }

        /// <summary>A command the node's menu has no item for is left alone.</summary>
        private void NodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            // The sender is the node view that raised the state change. A view without a menu, or
            // a code without an item, leaves every item unchanged.
            if (_commandItems.TryGetValue((IBaseTreeNodeView)sender, out var items)
                && items.TryGetValue(e.Command.CommandCode, out var item))
            {
                item.Enabled = IsEnabled(e.CommandState);
                item.Visibility = IsVisible(e.CommandState);
            }
        }

        protected override TreeNodes GetTreeNodes()
        {
            return _treeNodes;
        }

        /// <summary>
        /// This hides the base property with a narrower type. The getter casts, so a handler that
        /// does not implement IAdministrationTreeViewEvents makes reads throw InvalidCastException.
        /// </summary>
        public new IAdministrationTreeViewEvents EventsHandler
        {
            get { return (IAdministrationTreeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #region IAdministrationTreeViewLocalizableElements

        public string PopupMenuItemOpenText
        {
            // Setter only. One text is applied to every open item across all node views that have
            // one.
            set { _openItems.ForEach(i => i.Caption = value); }
        }

        public string PopupMenuItemEditText
        {
            set { _editItems.ForEach(i => i.Caption = value); }
        }

        public string PopupMenuItemDeleteText
        {
            set { _deleteItems.ForEach(i => i.Caption = value); }
        }

        public string PopupMenuItemAddOperatorText
        {
            // Each single-item setter writes the caption of the one item stored by the
            // constructor.
            set { _addOperatorItem.Caption = value; }
        }

        public string PopupMenuItemAddRoleText
        {
            set { _addRoleItem.Caption = value; }
        }

        public string PopupMenuItemAssignToRoleText
        {
            set { _assignToRoleItem.Caption = value; }
        }

        public string PopupMenuItemChangePasswordText
        {
            set { _changePasswordItem.Caption = value; }
        }

        public string PopupMenuItemRemoveAssignToRoleText
        {
            set { _removeAssignToRoleItem.Caption = value; }
        }

        #endregion
    }
}
