/*
 * Node view for an access user asset that forwards its assign-credential and
 * show-authorized-assets commands to a typed presenter stored by the base TreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessUserAssetTreeNodeView :
        TreeNodeView,
        IAccessUserAssetTreeNodeView,
        IAccessUserAssetTreeNodeViewEvents
    {
        public AccessUserAssetTreeNodeView( ITreeView treeView ) : base( treeView ) { }

        /// <summary>
        /// Hides the base property; reading casts the stored handler, so it must implement this
        /// interface.
        /// </summary>
        public new IAccessUserAssetTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessUserAssetTreeNodeViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Forwarding is skipped while no handler is set.
        /// </summary>
        public void OnAssignAccessCredentialCommand( ) { EventsHandler?.OnAssignAccessCredentialCommand( ); }

        public void OnShowAuthorizedAssetsCommand( ) { EventsHandler?.OnShowAuthorizedAssetsCommand( ); }
    }
}
