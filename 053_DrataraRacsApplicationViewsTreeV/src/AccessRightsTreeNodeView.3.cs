/*
 * A tree node for access rights. It forwards three commands (remove from group, assign credential
 * and assign person) to a handler that is read through the hiding EventsHandler property.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessRightsTreeNodeView : TreeNodeView, IAccessRightsTreeNodeView, IAccessRightsTreeNodeViewEvents
    {
        public AccessRightsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new IAccessRightsTreeNodeViewEvents EventsHandler
        {
            // The cast runs on each read, so a base handler of another type makes every command
            // below throw InvalidCastException.
            get { return (IAccessRightsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void OnRemoveFromGroupCommand()
        {
            EventsHandler.OnRemoveFromGroupCommand();
        }

        public void OnAssignCredentialCommand()
        {
            EventsHandler.OnAssignCredentialCommand();
        }

        public void OnAssignPersonCommand()
        {
            EventsHandler.OnAssignPersonCommand();
        }
    }
}
