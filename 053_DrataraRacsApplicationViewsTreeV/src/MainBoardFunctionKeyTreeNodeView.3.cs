/*
 * Tree node view for one main board function key, built on TreeNodeView, with no behaviour besides
 * an events handler retyped to its own interface.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class MainBoardFunctionKeyTreeNodeView : TreeNodeView, IMainBoardFunctionKeyTreeNodeView, IMainBoardFunctionKeyTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public MainBoardFunctionKeyTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IMainBoardFunctionKeyTreeNodeView Members
        /// <summary>
        /// A null handler passes both casts; a handler of the wrong type throws
        /// InvalidCastException.
        /// </summary>
        public new IMainBoardFunctionKeyTreeNodeViewEvents EventsHandler
        {
            get { return (IMainBoardFunctionKeyTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
        #endregion
    }
}
