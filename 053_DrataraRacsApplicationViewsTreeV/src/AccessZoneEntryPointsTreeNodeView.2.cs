/*
 * Root tree-node view that forwards one command, assigning an entry access point, to its events
 * handler. The handler itself is stored by the RootTreeNodeView base.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessZoneEntryPointsTreeNodeView : RootTreeNodeView, IAccessZoneEntryPointsTreeNodeView, IAccessZoneEntryPointsTreeNodeViewEvents
    {
        public AccessZoneEntryPointsTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// Typed wrapper over the base handler. The getter's explicit cast throws if the stored
        /// object lacks this interface.
        /// </summary>
        public new IAccessZoneEntryPointsTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessZoneEntryPointsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// Calls through the typed getter. When no handler is set, the ?. skips the call.
        /// </summary>
        public void OnAssignEntryAccessPointCommand() => EventsHandler?.OnAssignEntryAccessPointCommand();
    }
}
