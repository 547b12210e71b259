/*
 * Counterpart of the entry-points view, built on RootTreeNodeView, that relays an
 * assign-exit-access-point command to its typed events handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class VisitZoneExitPointsTreeNodeView : RootTreeNodeView, IVisitZoneExitPointsTreeNodeView
    {
        public VisitZoneExitPointsTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        public new IVisitZoneExitPointsTreeNodeViewEvents EventsHandler { get => (IVisitZoneExitPointsTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }

        /// <summary>
        /// Does nothing until a handler is attached; all real work is left to the handler.
        /// </summary>
        public void OnAssignExitAccessPointCommand()
        {
            EventsHandler?.OnAssignExitAccessPointCommand();
        }
    }
}
