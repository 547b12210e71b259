/*
 * A tree node for an access user group that offers three adding commands, each passed unchanged to
 * the group events handler, and keeps no state of its own.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessUserGroupTreeNodeView : TreeNodeView, IAccessUserGroupTreeNodeView, IAccessUserGroupTreeNodeViewEvents
    {
        public AccessUserGroupTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// This property hides the base one, so the presenter is stored once in the base but read
        /// back as the group events type; a handler of another type fails at the cast.
        /// </summary>
        public new IAccessUserGroupTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessUserGroupTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void OnAddingAccessUserPersonCommand()
        {
            EventsHandler.OnAddingAccessUserPersonCommand();
        }

        public void OnAddingAccessUserVisitorCommand()
        {
            EventsHandler.OnAddingAccessUserVisitorCommand();
        }

        public void OnAddingAccessUserAssetCommand()
        {
            EventsHandler.OnAddingAccessUserAssetCommand();
        }
    }
}
