/*
 * Defines the root node that groups main-board control commands. It derives from RootTreeNodeView
 * instead of TreeNodeView, so its handler is stored as a root-node events handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node for main-board control commands.
    /// </summary>
    public class MainBoardControlCommandsTreeNodeView : RootTreeNodeView, IMainBoardControlCommandsTreeNodeView, IMainBoardControlCommandsTreeNodeViewEvents
    {
        public MainBoardControlCommandsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The setter casts to IRootTreeNodeViewEvents because the base property is typed that way.
        /// The getter casts back to the specific interface on each read.
        /// </summary>
        public new IMainBoardControlCommandsTreeNodeViewEvents EventsHandler
        {
            get { return (IMainBoardControlCommandsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
