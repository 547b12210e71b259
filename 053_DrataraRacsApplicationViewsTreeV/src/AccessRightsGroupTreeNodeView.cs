/*
 * Node view for an access rights group on TreeNodeView that forwards two assign commands, for
 * access rights and for credentials, to its typed events handler.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessRightsGroupTreeNodeView : TreeNodeView, IAccessRightsGroupTreeNodeView
    {
        public AccessRightsGroupTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// Both forwarding methods below read the handler through this cast.
        /// </summary>
        public new IAccessRightsGroupTreeNodeViewEvents EventsHandler { get=>(IAccessRightsGroupTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }

        /// <summary>
        /// Hides any base member of the same name, so base-typed callers don't reach this version.
        /// </summary>
        public new void OnAssignAccessRightCommand()
        {
            this.EventsHandler?.OnAssignAccessRightCommand();
        }

        public new void OnAssignCredentialCommand()
        {
            // Skipped silently when no handler is set.
            this.EventsHandler?.OnAssignCredentialCommand();
        }

    }

}
