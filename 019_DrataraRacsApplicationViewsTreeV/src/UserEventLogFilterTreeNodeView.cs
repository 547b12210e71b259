/*
 * Tree node view for a user event log filter, adding only an IUserEventLogFilterTreeNodeViewEvents
 * view of the base handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class UserEventLogFilterTreeNodeView : TreeNodeView, IUserEventLogFilterTreeNodeView, IUserEventLogFilterTreeNodeViewEvents
    {
        #region Constructor

        public UserEventLogFilterTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new IUserEventLogFilterTreeNodeViewEvents EventsHandler
        {
            // Explicit cast: null stays null, and a handler of another events type throws
            // InvalidCastException.
            get => (IUserEventLogFilterTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion
    }
}
