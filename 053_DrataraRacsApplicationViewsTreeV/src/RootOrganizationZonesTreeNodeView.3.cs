/*
 * Root tree node view that forwards an access zone assignment command to its events handler. The
 * handler is stored by the base class and read back as the organization zones events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootOrganizationZonesTreeNodeView: RootTreeNodeView, IRootOrganizationZonesTreeNodeView, IRootOrganizationZonesTreeNodeViewEvents
    {
        public RootOrganizationZonesTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Hides the base property. The explicit cast returns null for an unset handler and throws
        /// InvalidCastException for a handler of another type.
        /// </summary>
        public new IRootOrganizationZonesTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootOrganizationZonesTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnAssignAccessZonesCommand()
        {
            // Throws NullReferenceException if no handler is set.
            this.EventsHandler.OnAssignAccessZonesCommand();
        }
    }
}
