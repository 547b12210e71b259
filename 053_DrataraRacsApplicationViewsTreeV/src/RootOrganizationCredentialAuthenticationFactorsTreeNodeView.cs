/*
 * Defines the root node for an organization's credential authentication factors. The inherited
 * events handler is narrowed to this node's interface, and one assign command is passed from the
 * node to that handler. The node holds no state itself, since the handler is kept by
 * RootTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node for organization credential authentication factors.
    /// </summary>
    public class RootOrganizationCredentialAuthenticationFactorsTreeNodeView : RootTreeNodeView, IRootOrganizationCredentialAuthenticationFactorsTreeNodeView, IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewEvents
    {
        public RootOrganizationCredentialAuthenticationFactorsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Reading casts the stored root handler. A null handler gives null, and a handler that
        /// lacks this interface throws InvalidCastException.
        /// </summary>
        public new IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewEvents EventsHandler
        {
            get { return (IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// Delegates to the handler through the getter above. The command is dropped when no
        /// handler is assigned.
        /// </summary>
        public void OnAssignAccessCredentialAuthenticationFactorsCommand()
        {
            EventsHandler?.OnAssignAccessCredentialAuthenticationFactorsCommand();
        }
    }
}
