/*
 * Root node for organization credentials that forwards an assign access credentials request to the
 * handler kept by RootTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationCredentialsTreeNodeView : RootTreeNodeView, IRootOrganizationCredentialsTreeNodeView, IRootOrganizationCredentialsTreeNodeViewEvents
    {
        /// <summary>
        /// This property hides the base one with new, but the base slot stays the only store.
        /// </summary>
        public new IRootOrganizationCredentialsTreeNodeViewEvents EventsHandler 
        { 
            get => (IRootOrganizationCredentialsTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootOrganizationCredentialsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public void OnAssignAccessCredentialsCommand()
        {
            // Ignored while no handler is set.
            EventsHandler?.OnAssignAccessCredentialsCommand();
        }
    }
}
