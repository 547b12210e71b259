/*
 * Node view built on RootTreeNodeView that relays an assign-entry-access-point command to its
 * typed events handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class VisitZoneEntryPointsTreeNodeView : RootTreeNodeView, IVisitZoneEntryPointsTreeNodeView
    {
        public VisitZoneEntryPointsTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        public new IVisitZoneEntryPointsTreeNodeViewEvents EventsHandler { get => (IVisitZoneEntryPointsTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }

        /// <summary>
        /// No-op without a handler; the handler must implement this interface or the getter's cast
        /// throws first.
        /// </summary>
        public void OnAssignEntryAccessPointCommand()
        {
            EventsHandler?.OnAssignEntryAccessPointCommand();
        }
    }
}
