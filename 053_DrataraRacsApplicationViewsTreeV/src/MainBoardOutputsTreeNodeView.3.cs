/*
 * Root tree node view for the main board outputs, built on RootTreeNodeView; it only retypes its
 * events handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class MainBoardOutputsTreeNodeView : RootTreeNodeView, IMainBoardOutputsTreeNodeView, IMainBoardOutputsTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public MainBoardOutputsTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IMainBoardOutputsTreeNodeView Members
        /// <summary>
        /// Both directions cast, so the stored handler must implement both this interface and
        /// IRootTreeNodeViewEvents, or a cast throws InvalidCastException.
        /// </summary>
        public new IMainBoardOutputsTreeNodeViewEvents EventsHandler
        {
            get { return (IMainBoardOutputsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
        #endregion
    }
}
