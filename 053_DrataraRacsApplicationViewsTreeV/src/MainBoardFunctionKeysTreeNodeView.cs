/*
 * Defines the root node for main-board function keys. The owning tree is passed to
 * RootTreeNodeView, and the inherited handler is narrowed to the function-keys events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node for main-board function keys.
    /// </summary>
    public class MainBoardFunctionKeysTreeNodeView : RootTreeNodeView, IMainBoardFunctionKeysTreeNodeView, IMainBoardFunctionKeysTreeNodeViewEvents
    {
        public MainBoardFunctionKeysTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The getter casts the stored root handler. If a handler set through the base property
        /// does not implement the function-keys interface, reading it here throws
        /// InvalidCastException.
        /// </summary>
        public new IMainBoardFunctionKeysTreeNodeViewEvents EventsHandler
        {
            get { return (IMainBoardFunctionKeysTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
