/*
 * An assign-style tree node that differs from TreeNodeAssignView only by an EventsHandler typed to
 * its own events interface, so callers need no cast.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessCredentialAccessRightsTreeNodeAssignView : TreeNodeAssignView, IAccessCredentialAccessRightsTreeNodeAssignView, IAccessCredentialAccessRightsTreeNodeAssignViewEvents
    {
        public AccessCredentialAccessRightsTreeNodeAssignView(ITreeView treeView) : base(treeView)
        {
        }

        public new IAccessCredentialAccessRightsTreeNodeAssignViewEvents EventsHandler
        {
            // The base handler is cast on every read, so a handler of another type that was stored
            // through the base property throws here.
            get { return (IAccessCredentialAccessRightsTreeNodeAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
