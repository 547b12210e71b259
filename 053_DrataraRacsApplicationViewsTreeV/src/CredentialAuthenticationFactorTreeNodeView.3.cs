/*
 * Tree node view for a credential authentication factor, built on TreeNodeView; it adds no
 * behaviour and only retypes the events handler that the base class keeps.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class CredentialAuthenticationFactorTreeNodeView : TreeNodeView, ICredentialAuthenticationFactorTreeNodeView, ICredentialAuthenticationFactorTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public CredentialAuthenticationFactorTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region ICredentialAuthenticationFactorTreeNodeView Members
        /// <summary>
        /// Hides the base property with new; the getter casts back, so a stored handler lacking
        /// this interface throws InvalidCastException, while null passes through.
        /// </summary>
        public new ICredentialAuthenticationFactorTreeNodeViewEvents EventsHandler
        {
            get { return (ICredentialAuthenticationFactorTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
        #endregion
    }
}
