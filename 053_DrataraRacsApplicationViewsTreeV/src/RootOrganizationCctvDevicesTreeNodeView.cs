/*
 * Defines the root node for an organization's CCTV devices. It relays an assign-CCTV-devices
 * command to its events handler and otherwise inherits everything from RootTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node for organization CCTV devices.
    /// </summary>
    public class RootOrganizationCctvDevicesTreeNodeView : RootTreeNodeView, IRootOrganizationCctvDevicesTreeNodeView, IRootOrganizationCctvDevicesTreeNodeViewEvents
    {
        public RootOrganizationCctvDevicesTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Declared with new, so callers using a RootTreeNodeView reference reach the base
        /// property. Both views share one stored handler.
        /// </summary>
        public new IRootOrganizationCctvDevicesTreeNodeViewEvents EventsHandler
        {
            get { return (IRootOrganizationCctvDevicesTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// The null-conditional call makes this a no-op until a handler is set.
        /// </summary>
        public void OnAssignCctvDevicesCommand()
        {
            EventsHandler?.OnAssignCctvDevicesCommand();
        }
    }
}
