/*
 * Node view for an access zone that sends its remote-command request to a typed presenter held by
 * the base TreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessZoneTreeNodeView :
        TreeNodeView,
        IAccessZoneTreeNodeView,
        IAccessZoneTreeNodeViewEvents
    {
        public AccessZoneTreeNodeView( ITreeView treeView ) : base( treeView ) { }

        /// <summary>
        /// Expression-bodied cast over the base handler; a mismatched handler fails on read.
        /// </summary>
        public new IAccessZoneTreeNodeViewEvents EventsHandler
        {
            get => (IAccessZoneTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Does nothing while no handler is attached.
        /// </summary>
        public void OnExecuteRemoteCommand( ) { EventsHandler?.OnExecuteRemoteCommand( ); }
    }
}
