/*
 * A root node for access controllers with two commands, opening the controller wizard and sending
 * a configuration dump, each forwarded to EventsHandler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessControllersTreeNodeView : RootTreeNodeView, IRootAccessControllersTreeNodeView, IRootAccessControllersTreeNodeViewEvents
    {
        public RootAccessControllersTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new IRootAccessControllersTreeNodeViewEvents EventsHandler
        {
            // Both commands read and cast the base handler, so it must be set to the controllers
            // events type before either command fires.
            get { return (IRootAccessControllersTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void OnShowAccessControllerWizardCommand()
        {
            EventsHandler.OnShowAccessControllerWizardCommand();
        }

        public void OnSendConfigurationDumpCommand()
        {
            EventsHandler.OnSendConfigurationDumpCommand();
        }
    }
}
