/*
 * Node view for a single access point function key on TreeNodeView, exposing its events handler as
 * the function-key events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{

    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;


    public class AccessPointFunctionKeyTreeNodeView : TreeNodeView, IAccessPointFunctionKeyTreeNodeView
    {
        public AccessPointFunctionKeyTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// Hidden with new, so only references of this type see the typed handler.
        /// </summary>
        public new IAccessPointFunctionKeyTreeNodeViewEvents EventsHandler { get=>(IAccessPointFunctionKeyTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }
    }
}
