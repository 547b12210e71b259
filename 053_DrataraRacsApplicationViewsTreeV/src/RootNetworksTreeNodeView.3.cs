/*
 * A root node for networks that passes on two commands, sending configuration and showing the
 * controller creator.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootNetworksTreeNodeView : RootTreeNodeView, IRootNetworksTreeNodeView, IRootNetworksTreeNodeViewEvents
    {
        public RootNetworksTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new IRootNetworksTreeNodeViewEvents EventsHandler
        {
            get { return (IRootNetworksTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Unlike the other relay, this name has no Command suffix, but it still just calls the
        /// handler method of the same name and throws if no handler is set.
        /// </summary>
        public void OnSendConfiguration()
        {
            EventsHandler.OnSendConfiguration();
        }
        public void OnShowControllerCreatorCommand()
        {
            EventsHandler.OnShowControllerCreatorCommand();
        }
    }
}
