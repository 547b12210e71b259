/*
 * Node view for an access zone's entry points on RootTreeNodeView, forwarding the
 * assign-entry-point command to its typed events handler.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessZoneEntryPointsTreeNodeView : RootTreeNodeView, IAccessZoneEntryPointsTreeNodeView
    {
        public AccessZoneEntryPointsTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// Casts the base handler to the entry-points events interface.
        /// </summary>
        public new IAccessZoneEntryPointsTreeNodeViewEvents EventsHandler { get=>(IAccessZoneEntryPointsTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }

        public new void OnAssignEntryAccessPointCommand()
        {
            // Skipped when the handler is null.
            this.EventsHandler?.OnAssignEntryAccessPointCommand();
        }
    }
}
