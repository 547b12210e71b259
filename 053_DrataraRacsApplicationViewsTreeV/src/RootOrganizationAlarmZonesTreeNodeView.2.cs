/*
 * Root node for organization alarm zones that forwards an assign alarm zones request to its typed
 * handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationAlarmZonesTreeNodeView : RootTreeNodeView, IRootOrganizationAlarmZonesTreeNodeView, IRootOrganizationAlarmZonesTreeNodeViewEvents
    {
        public new IRootOrganizationAlarmZonesTreeNodeViewEvents EventsHandler 
        { 
            // Throws if the base slot holds a handler of another type; null reads as null.
            get => (IRootOrganizationAlarmZonesTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootOrganizationAlarmZonesTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public void OnAssignAlarmZonesCommand()
        {
            // Does nothing without a handler.
            EventsHandler?.OnAssignAlarmZonesCommand();
        }
    }
}
