/*
 * Defines the node for one main-board function key, a child-level counterpart of the function-keys
 * root. Only the constructor and a retyped events handler are added on top of TreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// View-layer node for one main-board function key.
    /// </summary>
    public class MainBoardFunctionKeyTreeNodeView : TreeNodeView, IMainBoardFunctionKeyTreeNodeView, IMainBoardFunctionKeyTreeNodeViewEvents
    {
        public MainBoardFunctionKeyTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Reads and writes go through base.EventsHandler, so this property keeps no state of its
        /// own. A null value passes both casts unchanged.
        /// </summary>
        public new IMainBoardFunctionKeyTreeNodeViewEvents EventsHandler
        {
            get { return (IMainBoardFunctionKeyTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
    }
}
