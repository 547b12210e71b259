/*
 * Root tree node for system event log filters. It has no commands and only narrows the
 * RootTreeNodeView handler to IRootSystemEventLogFilterTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class RootSystemEventLogFilterTreeNodeView : RootTreeNodeView, IRootSystemEventLogFilterTreeNodeView, IRootSystemEventLogFilterTreeNodeViewEvents
    {
        #region Constructor

        public RootSystemEventLogFilterTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new IRootSystemEventLogFilterTreeNodeViewEvents EventsHandler
        {
            get => (IRootSystemEventLogFilterTreeNodeViewEvents)base.EventsHandler;
            // Stores into the base property; this class keeps no handler field of its own.
            set => base.EventsHandler = value;
        }

        #endregion
    }
}
