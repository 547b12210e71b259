/*
 * Root node for organization object maps that hands an assign access object maps request to its
 * typed handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationObjectMapsTreeNodeView : RootTreeNodeView, IRootOrganizationObjectMapsTreeNodeView, IRootOrganizationObjectMapsTreeNodeViewEvents
    {
        public new IRootOrganizationObjectMapsTreeNodeViewEvents EventsHandler 
        { 
            // Throws on a stored handler of another type; null passes through unchanged.
            get => (IRootOrganizationObjectMapsTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootOrganizationObjectMapsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public void OnAssignAccessObjectMapsCommand()
        {
            // Has no effect without a handler.
            EventsHandler?.OnAssignAccessObjectMapsCommand();
        }
    }
}
