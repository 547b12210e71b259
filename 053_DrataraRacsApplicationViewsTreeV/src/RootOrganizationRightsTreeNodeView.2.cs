/*
 * Root node for organization rights that passes an assign access rights request to its typed
 * handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationRightsTreeNodeView : RootTreeNodeView, IRootOrganizationRightsTreeNodeView, IRootOrganizationRightsTreeNodeViewEvents
    {
        public new IRootOrganizationRightsTreeNodeViewEvents EventsHandler 
        { 
            // Reads the base slot, so a handler set by the base class is visible here if it has
            // the right type.
            get => (IRootOrganizationRightsTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootOrganizationRightsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public void OnAssignAccessRightsCommand()
        {
            EventsHandler?.OnAssignAccessRightsCommand();
        }
    }
}
