/*
 * Node view for one door output on TreeNodeView, adding nothing but a door-output typed view of
 * its events handler.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessDoorOutputTreeNodeView : TreeNodeView, IAccessDoorOutputTreeNodeView
    {
        public AccessDoorOutputTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// The getter's explicit cast leaves a null handler as null and throws InvalidCastException
        /// if a handler of another type was set through the base.
        /// </summary>
        public new IAccessDoorOutputTreeNodeViewEvents EventsHandler { get=>(IAccessDoorOutputTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }
    }
}
