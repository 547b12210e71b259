/*
 * Node view for access point inputs on RootTreeNodeView; the sole addition is an inputs-typed
 * events handler.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessPointInputsTreeNodeView : RootTreeNodeView, IAccessPointInputsTreeNodeView
    {
        public AccessPointInputsTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// Writes go straight to the base handler, so the base and typed properties share one
        /// value.
        /// </summary>
        public new IAccessPointInputsTreeNodeViewEvents EventsHandler { get=>(IAccessPointInputsTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }
    }
}
