/*
 * Tree node view for one main board control command, built on TreeNodeView. Unlike
 * MainBoardControlCommandsTreeNodeView it is not a root node, and it adds only a retyped events
 * handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class MainBoardControlCommandTreeNodeView : TreeNodeView, IMainBoardControlCommandTreeNodeView, IMainBoardControlCommandTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public MainBoardControlCommandTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IMainBoardControlCommandTreeNodeView Members
        /// <summary>
        /// Reads cast the base handler to this node's events interface, and writes cast it back to
        /// ITreeNodeViewEvents.
        /// </summary>
        public new IMainBoardControlCommandTreeNodeViewEvents EventsHandler
        {
            get { return (IMainBoardControlCommandTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
        #endregion
    }
}
