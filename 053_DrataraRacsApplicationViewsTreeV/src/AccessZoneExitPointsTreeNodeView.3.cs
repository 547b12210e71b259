/*
 * Tree node view, derived from RootTreeNodeView, that passes an exit access point assignment
 * command to its events handler. The handler is stored by the base class and read back here as the
 * node's own events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessZoneExitPointsTreeNodeView: RootTreeNodeView, IAccessZoneExitPointsTreeNodeView, IAccessZoneExitPointsTreeNodeViewEvents
    {
        public AccessZoneExitPointsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Hides the base property. The getter's explicit cast returns null when no handler is set,
        /// and throws InvalidCastException if the stored handler lacks this interface.
        /// </summary>
        public new IAccessZoneExitPointsTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IAccessZoneExitPointsTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnAssignExitAccessPointCommand()
        {
            // Throws NullReferenceException if no handler has been assigned.
            this.EventsHandler.OnAssignExitAccessPointCommand();
        }
    }
}
