/*
 * Tree node view for one main board input, built on TreeNodeView; only its events handler is
 * retyped.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class MainBoardInputTreeNodeView : TreeNodeView, IMainBoardInputTreeNodeView, IMainBoardInputTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public MainBoardInputTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IMainBoardInputTreeNodeView Members
        /// <summary>
        /// The getter casts whatever the base class returns and throws InvalidCastException if that
        /// object lacks this interface.
        /// </summary>
        public new IMainBoardInputTreeNodeViewEvents EventsHandler
        {
            get { return (IMainBoardInputTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
        #endregion
    }
}
