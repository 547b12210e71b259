/*
 * Node view for visitor user credentials on RootTreeNodeView whose assign-credential command goes
 * to its typed events handler.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessUserVisitorCredentialsTreeNodeView : RootTreeNodeView, IAccessUserVisitorCredentialsTreeNodeView
    {
        public AccessUserVisitorCredentialsTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// Shares storage with the base handler; only the static type changes.
        /// </summary>
        public new IAccessUserVisitorCredentialsTreeNodeViewEvents EventsHandler { get=>(IAccessUserVisitorCredentialsTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }

        public new void OnAssignAccessCredentialCommand()
        {
            // Does nothing while no handler is assigned.
            this.EventsHandler?.OnAssignAccessCredentialCommand();
        }

    }
}
