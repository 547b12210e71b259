/*
 * Node view for an access point's doors, on RootTreeNodeView, forwarding the assign-door command
 * to its typed events handler.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessPointDoorsTreeNodeView : RootTreeNodeView, IAccessPointDoorsTreeNodeView
    {
        public AccessPointDoorsTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// Casts the base handler to the doors events interface; null passes through.
        /// </summary>
        public new IAccessPointDoorsTreeNodeViewEvents EventsHandler { get=>(IAccessPointDoorsTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }

        public new void OnAssignAccessDoorCommand()
        {
            // Nothing runs if the handler is null.
            this.EventsHandler?.OnAssignAccessDoorCommand();
        }
    }
}
