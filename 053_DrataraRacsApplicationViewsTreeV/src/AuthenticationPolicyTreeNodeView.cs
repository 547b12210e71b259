/*
 * A tree node view for an authentication policy that adds no commands. It only gives a typed view
 * of the events handler stored by the base class.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AuthenticationPolicyTreeNodeView : TreeNodeView, IAuthenticationPolicyTreeNodeView, IAuthenticationPolicyTreeNodeViewEvents
    {
        public AuthenticationPolicyTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IAuthenticationPolicyTreeNodeViewEvents EventsHandler
        {
            // The explicit cast keeps null as null, and a handler of any other type throws.
            get { return (IAuthenticationPolicyTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
