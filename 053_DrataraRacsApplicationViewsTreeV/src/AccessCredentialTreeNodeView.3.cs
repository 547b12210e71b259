/*
 * A tree node for an access credential that passes five menu commands on to its presenter. Each On
 * method calls the method of the same name on EventsHandler, which reads the base handler and
 * casts it to the credential events interface. The class also implements that events interface
 * itself, so it can be used wherever those events are expected.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessCredentialTreeNodeView : TreeNodeView, IAccessCredentialTreeNodeView, IAccessCredentialTreeNodeViewEvents
    {
        public AccessCredentialTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new IAccessCredentialTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessCredentialTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// With no handler set, this call throws NullReferenceException, and so do the other four
        /// relays.
        /// </summary>
        public void OnAddCredentialAuthenticationFactorCommand()
        {
            EventsHandler.OnAddCredentialAuthenticationFactorCommand();
        }

        public void OnAssingAccessUserObjectCommand()
        {
            EventsHandler.OnAssingAccessUserObjectCommand();
        }

        public void OnShowPresentAccessPreviewCommand()
        {
            EventsHandler.OnShowPresentAccessPreviewCommand();
        }

        public void OnReadCredentialUsageLimitsCommand()
        {
            EventsHandler.OnReadCredentialUsageLimitsCommand();
        }

        public void OnSetCredentialUsageLimitsCommand()
        {
            EventsHandler.OnSetCredentialUsageLimitsCommand();
        }
    }
}
