/*
 * Root node view for access users that replaces the inherited generic add command with specific
 * commands for adding a group, person, asset or visitor and for opening the online person-creation
 * wizard. Each command is forwarded to a typed presenter stored by the base RootTreeNodeView.
 */
using System;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessUsersTreeNodeView :
        RootTreeNodeView,
        IRootAccessUsersTreeNodeView,
        IRootAccessUsersTreeNodeViewEvents
    {
        public RootAccessUsersTreeNodeView( ITreeView treeView ) : base( treeView ) { }

        /// <summary>
        /// The generic add has no single target here, so invoking it throws NotSupportedException;
        /// callers use the specific add commands below.
        /// </summary>
        public override void OnAddCommand( ) { throw new NotSupportedException( ); }

        /// <summary>
        /// Casts the inherited handler, which must implement this interface.
        /// </summary>
        public new IRootAccessUsersTreeNodeViewEvents EventsHandler
        {
            get { return (IRootAccessUsersTreeNodeViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Each forwarder does nothing while EventsHandler is null.
        /// </summary>
        public void OnAddNewAccessUserGroupCommand( ) { EventsHandler?.OnAddNewAccessUserGroupCommand( ); }

        public void OnAddNewAccessUserPersonCommand( ) { EventsHandler?.OnAddNewAccessUserPersonCommand( ); }

        public void OnAddNewAccessUserAssetCommand( ) { EventsHandler?.OnAddNewAccessUserAssetCommand( ); }

        public void OnAddNewAccessUserVisitorCommand( ) { EventsHandler?.OnAddNewAccessUserVisitorCommand( ); }

        public void OnShowPersonCreateOnlineWizardCommand( )
        {
            EventsHandler?.OnShowPersonCreateOnlineWizardCommand( );
        }
    }
}
