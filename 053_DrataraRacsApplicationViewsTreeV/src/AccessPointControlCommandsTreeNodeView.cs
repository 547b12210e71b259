/*
 * Node view for access point control commands on RootTreeNodeView; it adds only a typed events
 * handler over the base one.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessPointControlCommandsTreeNodeView : RootTreeNodeView, IAccessPointControlCommandsTreeNodeView
    {
        public AccessPointControlCommandsTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// The cast in the getter throws InvalidCastException when the base holds a handler not
        /// implementing the commands events interface.
        /// </summary>
        public new IAccessPointControlCommandsTreeNodeViewEvents EventsHandler { get=>(IAccessPointControlCommandsTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }
    }
}
