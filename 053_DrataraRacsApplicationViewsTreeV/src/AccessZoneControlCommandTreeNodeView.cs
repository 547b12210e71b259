/*
 * Node view for one access zone control command on TreeNodeView, with its events handler typed to
 * the matching events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessZoneControlCommandTreeNodeView: TreeNodeView, IAccessZoneControlCommandTreeNodeView
    {
        public AccessZoneControlCommandTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// Null stays null through the cast; a handler of another type throws.
        /// </summary>
        public new IAccessZoneControlCommandTreeNodeViewEvents EventsHandler { get=>(IAccessZoneControlCommandTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }
    }
}
