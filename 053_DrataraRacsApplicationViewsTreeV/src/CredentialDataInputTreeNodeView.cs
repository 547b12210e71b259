using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Tree node for credential data input. It has no commands; only the handler type is narrowed.
    /// </summary>
    public class CredentialDataInputTreeNodeView : TreeNodeView, ICredentialDataInputTreeNodeView {
        /// <summary>
        /// Creates an instance of CredentialDataInputTreeNodeView class.
        /// </summary>
        /// <param name="treeView">TreeView that is targeted for this node.</param>
        public CredentialDataInputTreeNodeView(ITreeView treeView) : base(treeView) {
            return;
        }

        /// <summary>
        /// Property EventsHandler. Holds the implementation of interface ICredentialDataInputTreeNodeViewEvents.
        /// </summary>
        public new ICredentialDataInputTreeNodeViewEvents EventsHandler {
            get {
                return (ICredentialDataInputTreeNodeViewEvents)base.EventsHandler;
            }

            set {
                base.EventsHandler = (ITreeNodeViewEvents)value;
            }
        }
    }
}
