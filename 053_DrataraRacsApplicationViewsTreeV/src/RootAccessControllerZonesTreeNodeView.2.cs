/*
 * Root node view for access controller zones whose single command, showing zone occupancy, is
 * passed to a typed presenter held by the base RootTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessControllerZonesTreeNodeView :
        RootTreeNodeView,
        IRootAccessControllerZonesTreeNodeView,
        IRootAccessControllerZonesTreeNodeViewEvents
    {
        public RootAccessControllerZonesTreeNodeView( ITreeView treeView ) : base( treeView ) { }

        /// <summary>
        /// Casts the base handler; it must implement this interface.
        /// </summary>
        public new IRootAccessControllerZonesTreeNodeViewEvents EventsHandler
        {
            get => (IRootAccessControllerZonesTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The call has no null check, so EventsHandler must be set before this command fires, or a
        /// NullReferenceException is thrown.
        /// </summary>
        public void OnShowOccupancyAccessZone( ) { EventsHandler.OnShowOccupancyAccessZone( ); }
    }
}
