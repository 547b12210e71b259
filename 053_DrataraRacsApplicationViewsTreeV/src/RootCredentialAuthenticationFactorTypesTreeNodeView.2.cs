/*
 * Root node for credential authentication factor types. It keeps RootTreeNodeView's behaviour and
 * only retypes the handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootCredentialAuthenticationFactorTypesTreeNodeView : RootTreeNodeView, IRootCredentialAuthenticationFactorTypesTreeNodeView, IRootCredentialAuthenticationFactorTypesTreeNodeViewEvents
    {
        /// <summary>
        /// Hides the base property, so code holding a RootTreeNodeView reference still sees the
        /// untyped handler while this class sees the narrower one.
        /// </summary>
        public new IRootCredentialAuthenticationFactorTypesTreeNodeViewEvents EventsHandler 
        { 
            get => (IRootCredentialAuthenticationFactorTypesTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootCredentialAuthenticationFactorTypesTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
    }
}
