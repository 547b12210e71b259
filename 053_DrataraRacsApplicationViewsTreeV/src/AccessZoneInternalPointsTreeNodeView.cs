/*
 * A root tree node view that forwards the assign-internal-access-point command to its handler. The
 * typed EventsHandler property reads and writes the handler kept by the base class, so both share
 * one value.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessZoneInternalPointsTreeNodeView : RootTreeNodeView, IAccessZoneInternalPointsTreeNodeView, IAccessZoneInternalPointsTreeNodeViewEvents
    {
        public AccessZoneInternalPointsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IAccessZoneInternalPointsTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessZoneInternalPointsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void OnAssignInternalAccessPointCommand()
        {
            // The null-conditional call makes this do nothing while no handler is set.
            EventsHandler?.OnAssignInternalAccessPointCommand();
        }
    }
}
