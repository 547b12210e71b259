/*
 * Tree-node view that adds only a handler property, typed for this node's events interface, over
 * TreeNodeView.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AuthenticationPolicyTreeNodeView : TreeNodeView, IAuthenticationPolicyTreeNodeView, IAuthenticationPolicyTreeNodeViewEvents
    {
        public AuthenticationPolicyTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// Uses the same stored handler as the base. The read cast throws on a mismatched handler
        /// and passes null through.
        /// </summary>
        public new IAuthenticationPolicyTreeNodeViewEvents EventsHandler
        {
            get { return (IAuthenticationPolicyTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
    }
}
