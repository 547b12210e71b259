/*
 * Root tree node view for the main board function keys, built on RootTreeNodeView and adding
 * nothing but a retyped events handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class MainBoardFunctionKeysTreeNodeView : RootTreeNodeView, IMainBoardFunctionKeysTreeNodeView, IMainBoardFunctionKeysTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public MainBoardFunctionKeysTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IMainBoardFunctionKeysTreeNodeView Members
        /// <summary>
        /// Stores the value through the root base property, so it must also implement
        /// IRootTreeNodeViewEvents; reads cast it back to this interface.
        /// </summary>
        public new IMainBoardFunctionKeysTreeNodeViewEvents EventsHandler
        {
            get { return (IMainBoardFunctionKeysTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
        #endregion
    }
}
