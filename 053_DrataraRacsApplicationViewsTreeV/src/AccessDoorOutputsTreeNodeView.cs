/*
 * Node view for door outputs, based on RootTreeNodeView, exposing its events handler as the
 * door-outputs events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;


    public class AccessDoorOutputsTreeNodeView : RootTreeNodeView, IAccessDoorOutputsTreeNodeView
    {
        public AccessDoorOutputsTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// Reads and writes the one handler kept by the base class; no separate field exists here.
        /// </summary>
        public new IAccessDoorOutputsTreeNodeViewEvents EventsHandler { get=>(IAccessDoorOutputsTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }
    }
}
