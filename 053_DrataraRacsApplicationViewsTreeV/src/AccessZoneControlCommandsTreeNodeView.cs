/*
 * Node view for access zone control commands, on RootTreeNodeView, adding only a commands-typed
 * events handler.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessZoneControlCommandsTreeNodeView : RootTreeNodeView, IAccessZoneControlCommandsTreeNodeView
    {
        public AccessZoneControlCommandsTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// Declared new, so base-typed callers get the untyped handler instead.
        /// </summary>
        public new IAccessZoneControlCommandsTreeNodeViewEvents EventsHandler { get=>(IAccessZoneControlCommandsTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }
    }
}
