/*
 * Root tree node for user event log filters, adding to RootTreeNodeView only a typed
 * IRootUserEventLogFilterTreeNodeViewEvents handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class RootUserEventLogFilterTreeNodeView : RootTreeNodeView, IRootUserEventLogFilterTreeNodeView, IRootUserEventLogFilterTreeNodeViewEvents
    {
        #region Constructor

        public RootUserEventLogFilterTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new IRootUserEventLogFilterTreeNodeViewEvents EventsHandler
        {
            // Cast of the base handler: null stays null, and an object of another events type
            // throws InvalidCastException.
            get => (IRootUserEventLogFilterTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion
    }
}
