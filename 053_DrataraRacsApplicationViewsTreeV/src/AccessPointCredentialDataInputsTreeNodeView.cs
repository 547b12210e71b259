/*
 * Node view for access point credential data inputs on RootTreeNodeView that forwards its assign
 * command to a typed events handler.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessPointCredentialDataInputsTreeNodeView : RootTreeNodeView, IAccessPointCredentialDataInputsTreeNodeView
    {
        public AccessPointCredentialDataInputsTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// Typed wrapper over the base handler; the assign method below reads the handler through
        /// it.
        /// </summary>
        public new IAccessPointCredentialDataInputsTreeNodeViewEvents EventsHandler { get=>(IAccessPointCredentialDataInputsTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }

        /// <summary>
        /// Declared new, so a call through a base-class reference does not reach this forwarding
        /// version.
        /// </summary>
        public new void OnAssignAccessPointCredentialDataInputsCommand()
        {
            // With no handler set, the null-conditional call makes this a no-op.
            this.EventsHandler?.OnAssignAccessPointCredentialDataInputsCommand();
        }

    }
}
