/*
 * Root node for organization zones that passes an assign access zones request to its typed
 * handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationZonesTreeNodeView : RootTreeNodeView, IRootOrganizationZonesTreeNodeView, IRootOrganizationZonesTreeNodeViewEvents
    {
        public new IRootOrganizationZonesTreeNodeViewEvents EventsHandler 
        { 
            // Throws if a handler of another type was stored through the base property.
            get => (IRootOrganizationZonesTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootOrganizationZonesTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public void OnAssignAccessZonesCommand()
        {
            // Skipped when no handler is set.
            EventsHandler?.OnAssignAccessZonesCommand();
        }
    }
}
