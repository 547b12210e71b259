/*
 * Root tree node view that forwards an alarm zone assignment command to its events handler. The
 * handler is kept by the base class and read here as the organization alarm zones events
 * interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootOrganizationAlarmZonesTreeNodeView: RootTreeNodeView, IRootOrganizationAlarmZonesTreeNodeView, IRootOrganizationAlarmZonesTreeNodeViewEvents
    {
        public RootOrganizationAlarmZonesTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Hides the base property. The explicit cast passes null through and throws
        /// InvalidCastException for a handler of another type.
        /// </summary>
        public new IRootOrganizationAlarmZonesTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootOrganizationAlarmZonesTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnAssignAlarmZonesCommand()
        {
            // Throws NullReferenceException if no handler is set.
            this.EventsHandler.OnAssignAlarmZonesCommand();
        }
    }
}
