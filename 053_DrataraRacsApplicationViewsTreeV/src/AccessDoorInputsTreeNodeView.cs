/*
 * Node view for door inputs, derived from RootTreeNodeView, that only narrows its events handler
 * to the door-inputs events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessDoorInputsTreeNodeView : RootTreeNodeView, IAccessDoorInputsTreeNodeView
    {
        public AccessDoorInputsTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// Hides the base property with new, so code holding a base reference sees the untyped
        /// handler instead.
        /// </summary>
        public new IAccessDoorInputsTreeNodeViewEvents EventsHandler { get=>(IAccessDoorInputsTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }
    }
}
