/*
 * Node view for access rights that passes its remove-from-group and assign commands to a typed
 * presenter held by the base TreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessRightsTreeNodeView :
        TreeNodeView,
        IAccessRightsTreeNodeView,
        IAccessRightsTreeNodeViewEvents
    {
        public AccessRightsTreeNodeView( ITreeView treeView ) : base( treeView ) { }

        /// <summary>
        /// Cast of the base handler; a handler not implementing this interface fails here.
        /// </summary>
        public new IAccessRightsTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessRightsTreeNodeViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Each forwarder does nothing while EventsHandler is null.
        /// </summary>
        public void OnRemoveFromGroupCommand( ) { EventsHandler?.OnRemoveFromGroupCommand( ); }

        public void OnAssignCredentialCommand( ) { EventsHandler?.OnAssignCredentialCommand( ); }

        public void OnAssignPersonCommand( ) { EventsHandler?.OnAssignPersonCommand( ); }
    }
}
