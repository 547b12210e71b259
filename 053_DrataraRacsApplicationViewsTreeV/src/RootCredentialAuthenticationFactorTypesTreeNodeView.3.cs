/*
 * Root tree node view that adds no commands and retypes the base class's events handler as the
 * credential authentication factor types events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootCredentialAuthenticationFactorTypesTreeNodeView: RootTreeNodeView, IRootCredentialAuthenticationFactorTypesTreeNodeView, IRootCredentialAuthenticationFactorTypesTreeNodeViewEvents
    {
        public RootCredentialAuthenticationFactorTypesTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Hides the base property. Assigning stores the value in the base, and reading casts it
        /// back, throwing InvalidCastException if the stored handler does not implement this
        /// interface.
        /// </summary>
        public new IRootCredentialAuthenticationFactorTypesTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootCredentialAuthenticationFactorTypesTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
