/*
 * Defines a single main-board control command node. It inherits all tree behavior from
 * TreeNodeView and only retypes the events handler, so presenters can reach command-specific
 * callbacks without casting.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// View-layer node for one main-board control command.
    /// </summary>
    public class MainBoardControlCommandTreeNodeView : TreeNodeView, IMainBoardControlCommandTreeNodeView, IMainBoardControlCommandTreeNodeViewEvents
    {
        public MainBoardControlCommandTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Declared with new, so code that holds a TreeNodeView reference sees the base property.
        /// Setting through either name stores into the same base handler.
        /// </summary>
        public new IMainBoardControlCommandTreeNodeViewEvents EventsHandler
        {
            get { return (IMainBoardControlCommandTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
    }
}
