/*
 * Assign-style node view whose only addition to TreeNodeAssignView is an EventsHandler typed as
 * IAccessCredentialAccessRightsTreeNodeAssignViewEvents, so a presenter can be attached with its
 * specific interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessCredentialAccessRightsTreeNodeAssignView :
        TreeNodeAssignView,
        IAccessCredentialAccessRightsTreeNodeAssignView,
        IAccessCredentialAccessRightsTreeNodeAssignViewEvents
    {
        public AccessCredentialAccessRightsTreeNodeAssignView( ITreeView treeView ) : base( treeView ) { }

        /// <summary>
        /// Hides the base property, and the getter casts the stored handler, so a handler of
        /// another type set through the base reference throws InvalidCastException here.
        /// </summary>
        public new IAccessCredentialAccessRightsTreeNodeAssignViewEvents EventsHandler
        {
            get { return (IAccessCredentialAccessRightsTreeNodeAssignViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
