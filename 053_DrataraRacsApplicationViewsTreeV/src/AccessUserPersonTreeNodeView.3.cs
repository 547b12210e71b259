/*
 * A tree node for an access user person with four commands: credential assignment, asset
 * assignment, and the edit and delete wizards, all of which only forward to EventsHandler. Every
 * call reads the base handler and casts it. A handler of the person events type must therefore be
 * set before any command runs.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessUserPersonTreeNodeView : TreeNodeView, IAccessUserPersonTreeNodeView, IAccessUserPersonTreeNodeViewEvents
    {
        public AccessUserPersonTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new IAccessUserPersonTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessUserPersonTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void OnAssignAccessCredentialCommand()
        {
            EventsHandler.OnAssignAccessCredentialCommand();
        }

        public void OnAssignAccessUserAssetCommand()
        {
            EventsHandler.OnAssignAccessUserAssetCommand();
        }

        public void OnShowPersonEditOnlineWizardCommmand()
        {
            EventsHandler.OnShowPersonEditOnlineWizardCommmand();
        }

        public void OnShowPersonDeleteOnlineWizardCommand()
        {
            EventsHandler.OnShowPersonDeleteOnlineWizardCommand();
        }
    }
}
