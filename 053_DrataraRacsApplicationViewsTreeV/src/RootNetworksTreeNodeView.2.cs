/*
 * Root node for networks that forwards two commands to its typed handler: sending configuration
 * and showing the controller creator.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootNetworksTreeNodeView : RootTreeNodeView, IRootNetworksTreeNodeView, IRootNetworksTreeNodeViewEvents
    {
        public new IRootNetworksTreeNodeViewEvents EventsHandler 
        { 
            // Throws if the base slot holds another handler type.
            get => (IRootNetworksTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootNetworksTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public void OnSendConfiguration()
        {
            // Both forwarders do nothing while no handler is set.
            EventsHandler?.OnSendConfiguration();
        }

        public void OnShowControllerCreatorCommand()
        {
            EventsHandler?.OnShowControllerCreatorCommand();
        }
    }
}
