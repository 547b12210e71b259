/*
 * Tree-node view that only presents the handler stored in TreeNodeView under this node's events
 * interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class CredentialAuthenticationFactorTypeTreeNodeView : TreeNodeView, ICredentialAuthenticationFactorTypeTreeNodeView, ICredentialAuthenticationFactorTypeTreeNodeViewEvents
    {
        public CredentialAuthenticationFactorTypeTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// Hides the base property. The getter's cast throws InvalidCastException when the stored
        /// handler lacks this interface, and the setter stores the value via ITreeNodeViewEvents.
        /// </summary>
        public new ICredentialAuthenticationFactorTypeTreeNodeViewEvents EventsHandler
        {
            get { return (ICredentialAuthenticationFactorTypeTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
    }
}
