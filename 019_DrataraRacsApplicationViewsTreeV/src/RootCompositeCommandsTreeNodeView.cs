/*
 * Root tree node for composite commands. Its EventsHandler has the type
 * IRootCompositeCommandTreeNodeViewEvents, the same interface the class itself implements.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class RootCompositeCommandsTreeNodeView : RootTreeNodeView, IRootCompositeCommandsTreeNodeView, IRootCompositeCommandTreeNodeViewEvents
    {
        #region Constructor

        public RootCompositeCommandsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new IRootCompositeCommandTreeNodeViewEvents EventsHandler
        {
            // Cast of the base handler: null stays null, and an object of another events type
            // throws.
            get => (IRootCompositeCommandTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion
    }
}
