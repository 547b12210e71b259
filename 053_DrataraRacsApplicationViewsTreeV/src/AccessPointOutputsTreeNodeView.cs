/*
 * Node view for access point outputs on RootTreeNodeView whose only member beyond the constructor
 * is a typed events handler.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessPointOutputsTreeNodeView : RootTreeNodeView, IAccessPointOutputsTreeNodeView
    {
        public AccessPointOutputsTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// Calls through a RootTreeNodeView reference bypass this new property.
        /// </summary>
        public new IAccessPointOutputsTreeNodeViewEvents EventsHandler { get=>(IAccessPointOutputsTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }
    }
}
