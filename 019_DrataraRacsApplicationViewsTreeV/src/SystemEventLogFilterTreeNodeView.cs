/*
 * Tree node view for a system event log filter; it adds only a typed view of the TreeNodeView
 * events handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class SystemEventLogFilterTreeNodeView : TreeNodeView, ISystemEventLogFilterTreeNodeView, ISystemEventLogFilterTreeNodeViewEvents
    {
        #region Constructor

        public SystemEventLogFilterTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new ISystemEventLogFilterTreeNodeViewEvents EventsHandler
        {
            get => (ISystemEventLogFilterTreeNodeViewEvents)base.EventsHandler;
            // Writes to the base property, so base-class code sees the same handler.
            set => base.EventsHandler = value;
        }

        #endregion
    }
}
