/*
 * Root tree node view for the main board inputs, built on RootTreeNodeView; it adds only a retyped
 * events handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class MainBoardInputsTreeNodeView : RootTreeNodeView, IMainBoardInputsTreeNodeView, IMainBoardInputsTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public MainBoardInputsTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IMainBoardInputsTreeNodeView Members
        /// <summary>
        /// The handler is held in the root base class; this property casts it on the way in and on
        /// the way out.
        /// </summary>
        public new IMainBoardInputsTreeNodeViewEvents EventsHandler
        {
            get { return (IMainBoardInputsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
        #endregion
    }
}
