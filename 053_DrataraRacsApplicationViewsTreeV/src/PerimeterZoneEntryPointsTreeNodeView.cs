/*
 * A perimeter zone entry points node built on RootTreeNodeView rather than TreeNodeView. Its only
 * added command, assigning an entry access point, is passed straight to the handler typed as its
 * own events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class PerimeterZoneEntryPointsTreeNodeView : RootTreeNodeView, IPerimeterZoneEntryPointsTreeNodeView
    {
        public PerimeterZoneEntryPointsTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        public new IPerimeterZoneEntryPointsTreeNodeViewEvents EventsHandler
        {
            get => (IPerimeterZoneEntryPointsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void OnAssignEntryAccessPointCommand()
        {
            // The getter's cast runs before the call, so a stored handler of the wrong type throws
            // here; with no handler set, nothing happens.
            EventsHandler?.OnAssignEntryAccessPointCommand();
        }
    }
}
