/*
 * Node view of an operator. Besides TreeNodeView's add, edit and delete, it relays the
 * role-assignment and password-change commands to the attached presenter, and ignores them when no
 * presenter is attached.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Common.TreeNode
{
    /// <summary>
    /// The node view of an operator in the administration tree.
    /// </summary>
    public class OperatorTreeNodeView : TreeNodeView, IOperatorTreeNodeView, IOperatorTreeNodeViewEvents
    {
        public OperatorTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new IOperatorTreeNodeViewEvents EventsHandler
        {
            // The handler is stored untyped in the base property, so this cast throws
            // InvalidCastException when a handler of another type was set through the base
            // property.
            get => (IOperatorTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void OnAssignRolesCommand()
        {
            EventsHandler?.OnAssignRolesCommand();
        }

        public void OnPasswordChangeCommand()
        {
            EventsHandler?.OnPasswordChangeCommand();
        }
    }
}
