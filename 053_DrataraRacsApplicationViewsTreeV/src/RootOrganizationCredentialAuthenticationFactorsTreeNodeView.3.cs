/*
 * Root tree node view for an organization's credential authentication factors, built on
 * RootTreeNodeView. Its assign command forwards to the retyped events handler and does nothing
 * else.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationCredentialAuthenticationFactorsTreeNodeView : RootTreeNodeView, IRootOrganizationCredentialAuthenticationFactorsTreeNodeView, IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public RootOrganizationCredentialAuthenticationFactorsTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion

        #region IRootOrganizationCredentialAuthenticationFactorsTreeNodeView Members
        /// <summary>
        /// Hides the base property with new, so callers holding a RootTreeNodeView reference get
        /// the untyped base handler.
        /// </summary>
        public new IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewEvents EventsHandler
        {
            get { return (IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// Calling this before a handler is set throws NullReferenceException.
        /// </summary>
        public void OnAssignAccessCredentialAuthenticationFactorsCommand()
        {
            EventsHandler.OnAssignAccessCredentialAuthenticationFactorsCommand();
        }
        #endregion
    }
}
