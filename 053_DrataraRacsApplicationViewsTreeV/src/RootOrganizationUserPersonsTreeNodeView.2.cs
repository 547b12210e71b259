/*
 * Root node for organization user persons that hands an assign access user persons request to its
 * typed handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationUserPersonsTreeNodeView : RootTreeNodeView, IRootOrganizationUserPersonsTreeNodeView, IRootOrganizationUserPersonsTreeNodeViewEvents
    {
        /// <summary>
        /// The new keyword hides the base property, but both accessors use the base slot, so there
        /// is one handler.
        /// </summary>
        public new IRootOrganizationUserPersonsTreeNodeViewEvents EventsHandler 
        { 
            get => (IRootOrganizationUserPersonsTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootOrganizationUserPersonsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public void OnAssignAccessUserPersonsCommand()
        {
            // Dropped without error if no handler is set.
            EventsHandler?.OnAssignAccessUserPersonsCommand();
        }
    }
}
