/*
 * Root tree node view for an organization's CCTV devices, built on RootTreeNodeView; it forwards
 * its assign command to the retyped events handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationCctvDevicesTreeNodeView : RootTreeNodeView, IRootOrganizationCctvDevicesTreeNodeView, IRootOrganizationCctvDevicesTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public RootOrganizationCctvDevicesTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion

        #region IRootOrganizationCctvDevicesTreeNodeView Members
        /// <summary>
        /// Casts in both directions; null is stored and returned as it is.
        /// </summary>
        public new IRootOrganizationCctvDevicesTreeNodeViewEvents EventsHandler
        {
            get { return (IRootOrganizationCctvDevicesTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// Contains no logic; the handler alone decides what happens on assign.
        /// </summary>
        public void OnAssignCctvDevicesCommand()
        {
            EventsHandler.OnAssignCctvDevicesCommand();
        }
        #endregion
    }
}
