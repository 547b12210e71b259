/*
 * Root tree node view that groups the main board control commands; it derives from
 * RootTreeNodeView and adds only a retyped events handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class MainBoardControlCommandsTreeNodeView : RootTreeNodeView, IMainBoardControlCommandsTreeNodeView, IMainBoardControlCommandsTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public MainBoardControlCommandsTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IMainBoardControlCommandsTreeNodeView Members
        /// <summary>
        /// The setter casts to IRootTreeNodeViewEvents rather than ITreeNodeViewEvents, which is
        /// the type the root base class's property takes.
        /// </summary>
        public new IMainBoardControlCommandsTreeNodeViewEvents EventsHandler
        {
            get { return (IMainBoardControlCommandsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
        #endregion
    }
}
