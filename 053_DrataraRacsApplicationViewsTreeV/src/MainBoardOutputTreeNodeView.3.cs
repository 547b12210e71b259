/*
 * Tree node view for one main board output, built on TreeNodeView, with its events handler retyped
 * and no other behaviour.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class MainBoardOutputTreeNodeView : TreeNodeView, IMainBoardOutputTreeNodeView, IMainBoardOutputTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public MainBoardOutputTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IMainBoardOutputTreeNodeView Members
        /// <summary>
        /// Hides the base member with new, so code holding a TreeNodeView reference sees the base
        /// property instead of this one.
        /// </summary>
        public new IMainBoardOutputTreeNodeViewEvents EventsHandler
        {
            get { return (IMainBoardOutputTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
        #endregion
    }
}
