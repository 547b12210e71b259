/*
 * Root tree node view for an organization's fingerprint devices, built on RootTreeNodeView; it
 * forwards its assign command unchanged to the retyped events handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationFingerprintDevicesTreeNodeView :  RootTreeNodeView, IRootOrganizationFingerprintDevicesTreeNodeView,IRootOrganizationFingerprintDevicesTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public RootOrganizationFingerprintDevicesTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion        

        #region IRootOrganizationFingerprintDevicesTreeNodeView Members
        /// <summary>
        /// Stores the value through IRootTreeNodeViewEvents, so the handler must implement that
        /// type as well as this one.
        /// </summary>
        public new IRootOrganizationFingerprintDevicesTreeNodeViewEvents EventsHandler
        {
            get { return (IRootOrganizationFingerprintDevicesTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// Throws NullReferenceException when no handler has been set.
        /// </summary>
        public void OnAssignFingerprintDevicesCommand()
        {
            EventsHandler.OnAssignFingerprintDevicesCommand();
        }
        #endregion
    }
}
