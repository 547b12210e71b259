/*
 * Defines the root node for an organization's fingerprint devices. It forwards the
 * assign-fingerprint-devices command to the events handler, which is stored in RootTreeNodeView
 * and read back here through a narrowing cast.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node for organization fingerprint devices.
    /// </summary>
    public class RootOrganizationFingerprintDevicesTreeNodeView : RootTreeNodeView, IRootOrganizationFingerprintDevicesTreeNodeView, IRootOrganizationFingerprintDevicesTreeNodeViewEvents
    {
        public RootOrganizationFingerprintDevicesTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Because this property hides the base one, a handler assigned through a base reference is
        /// seen here only if it also implements the fingerprint-devices interface. Otherwise
        /// reading throws InvalidCastException.
        /// </summary>
        public new IRootOrganizationFingerprintDevicesTreeNodeViewEvents EventsHandler
        {
            get { return (IRootOrganizationFingerprintDevicesTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// Null-conditional, so with no handler set the command has no effect.
        /// </summary>
        public void OnAssignFingerprintDevicesCommand()
        {
            EventsHandler?.OnAssignFingerprintDevicesCommand();
        }
    }
}
