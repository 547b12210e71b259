/*
 * Node view for an access credential that turns its commands into calls on a typed presenter. Each
 * On...Command method forwards to the method of the same name on EventsHandler, whose value is
 * stored by the base TreeNodeView and only cast here.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessCredentialTreeNodeView :
        TreeNodeView,
        IAccessCredentialTreeNodeView,
        IAccessCredentialTreeNodeViewEvents
    {
        public AccessCredentialTreeNodeView( ITreeView treeView ) : base( treeView ) { }

        /// <summary>
        /// The getter casts the base value; null reads back as null, and a handler of any other
        /// type throws InvalidCastException.
        /// </summary>
        public new IAccessCredentialTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessCredentialTreeNodeViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// The null-conditional call makes this and every other command here do nothing while no
        /// handler is attached.
        /// </summary>
        public void OnAddCredentialAuthenticationFactorCommand( )
        {
            EventsHandler?.OnAddCredentialAuthenticationFactorCommand( );
        }

        public void OnAssingAccessUserObjectCommand( ) { EventsHandler?.OnAssingAccessUserObjectCommand( ); }

        public void OnShowPresentAccessPreviewCommand( ) { EventsHandler?.OnShowPresentAccessPreviewCommand( ); }

        public void OnReadCredentialUsageLimitsCommand( ) { EventsHandler?.OnReadCredentialUsageLimitsCommand( ); }

        public void OnSetCredentialUsageLimitsCommand( ) { EventsHandler?.OnSetCredentialUsageLimitsCommand( ); }
    }
}
