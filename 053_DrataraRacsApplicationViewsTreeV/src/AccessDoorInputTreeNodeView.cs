/*
 * Tree node view for one door input, built on TreeNodeView, whose events handler is retyped to the
 * door-input events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{

    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;


    public class AccessDoorInputTreeNodeView : TreeNodeView, IAccessDoorInputTreeNodeView
    {
        public AccessDoorInputTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// Stores into the base handler, and the getter casts it back, so null stays null and a
        /// handler of another type throws InvalidCastException.
        /// </summary>
        public new IAccessDoorInputTreeNodeViewEvents EventsHandler { get=>(IAccessDoorInputTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }
    }
}
