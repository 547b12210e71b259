/*
 * Node view for an access user group whose three commands for adding a person, visitor or asset
 * each pass straight to the matching method on a typed presenter stored in the base TreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessUserGroupTreeNodeView :
        TreeNodeView,
        IAccessUserGroupTreeNodeView,
        IAccessUserGroupTreeNodeViewEvents
    {
        public AccessUserGroupTreeNodeView( ITreeView treeView ) : base( treeView ) { }

        /// <summary>
        /// The getter casts the inherited handler; a mismatched handler throws
        /// InvalidCastException, and null stays null.
        /// </summary>
        public new IAccessUserGroupTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessUserGroupTreeNodeViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// With no handler attached, each of these commands does nothing.
        /// </summary>
        public void OnAddingAccessUserPersonCommand( ) { EventsHandler?.OnAddingAccessUserPersonCommand( ); }

        public void OnAddingAccessUserVisitorCommand( ) { EventsHandler?.OnAddingAccessUserVisitorCommand( ); }

        public void OnAddingAccessUserAssetCommand( ) { EventsHandler?.OnAddingAccessUserAssetCommand( ); }
    }
}
