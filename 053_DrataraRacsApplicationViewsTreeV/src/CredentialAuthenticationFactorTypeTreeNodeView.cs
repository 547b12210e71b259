/*
 * A tree node view that adds no commands. It only retypes the base events handler as the
 * credential authentication factor type events interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class CredentialAuthenticationFactorTypeTreeNodeView : TreeNodeView, ICredentialAuthenticationFactorTypeTreeNodeView, ICredentialAuthenticationFactorTypeTreeNodeViewEvents
    {
        public CredentialAuthenticationFactorTypeTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public ICredentialAuthenticationFactorTypeTreeNodeViewEvents EventsHandler
        {
            // The explicit cast keeps null as null, and a handler of another type throws
            // InvalidCastException.
            get { return (ICredentialAuthenticationFactorTypeTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
