/*
 * Turns each click on a DevExpress bar item in the tree's context menus into a command on the
 * events handler of one node slot held in TreeNodes. The commands are open, add, edit, delete,
 * view and report commands. Every handler calls through the null-conditional operator, so a click
 * does nothing when that slot has no handler attached. No handler passes a node or the event
 * arguments on, so the command goes to whatever handler the chosen TreeNodes member holds when the
 * click arrives. The class also offers a folder picker and disposes its designer components.
 */
using DevExpress.XtraBars;
using Dratara.Presentation.Utils.BindingAdapters.Button;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessConfigurationTreeView : TreeView, IAccessConfigurationTreeView
    {
        #region Context Menu Command Handler Methods
        #region PortProfile Commands
        /// <summary>
        /// Delete for one port profile goes to PortProfileTreeNode, while the open and add handlers
        /// below go to the separate RootPortProfilesTreeNode slot. Pointing a button at the wrong
        /// slot would send the command to a different handler.
        /// </summary>
        private void BtnPortProfileDeleteItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.PortProfileTreeNode.EventsHandler?.OnDeleteCommand();
        }
        /// <summary>
        /// Root-level open uses the root node's handler, not the per-item one, so it does not
        /// depend on an item node's handler being set.
        /// </summary>
        private void BtnPortProfileRootOpenItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.RootPortProfilesTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BtnPortProfileRootAddItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.RootPortProfilesTreeNode.EventsHandler?.OnAddCommand();
        }
        #endregion
        #region PortTemplate Commands
        /// <summary>
        /// Item-level template commands go to the singular PortTemplateTreeNode. The two root
        /// commands further down go to RootPortTemplatesTreeNode.
        /// </summary>
        private void BtnPortTemplateOpenItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.PortTemplateTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }
        private void BtnPortTemplateEditItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.PortTemplateTreeNode.EventsHandler?.OnEditCommand();
        }
        private void BtnPortTemplateDeleteItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.PortTemplateTreeNode.EventsHandler?.OnDeleteCommand();
        }

        private void BtnPortTemplateRootOpenItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.RootPortTemplatesTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BtnPortTemplateRootAddItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.RootPortTemplatesTreeNode.EventsHandler?.OnAddCommand();
        }
        #endregion
        #region PortMasterGroup Commands

        /// <summary>
        /// Master groups use the same split as templates. Open, edit and delete go to
        /// PortMasterGroupTreeNode, while root open and add go to RootPortMasterGroupsTreeNode.
        /// </summary>
        private void BtnPortMasterGroupOpenItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.PortMasterGroupTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BtnPortMasterGroupEditItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.PortMasterGroupTreeNode.EventsHandler?.OnEditCommand();
        }

        private void BtnPortMasterGroupDeleteItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.PortMasterGroupTreeNode.EventsHandler?.OnDeleteCommand();
        }

        private void BtnPortMasterGroupRootOpenItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.RootPortMasterGroupsTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BtnPortMasterGroupRootAddItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.RootPortMasterGroupsTreeNode.EventsHandler?.OnAddCommand();
        }
        #endregion
        #region IntegraVirtualTerminals
        private void BtnIntegraTerminalOpenItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.IntegraVirtualTerminalTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }
        private void BtnIntegraTerminalEditItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.IntegraVirtualTerminalTreeNode.EventsHandler?.OnEditCommand();
        }

        /// <summary>
        /// Beyond open, edit and delete, the terminal node's handler has two view commands: one for
        /// zones mapping and one for terminal initialization. Both go through the same singular
        /// terminal slot as edit.
        /// </summary>
        private void BtnIntegraTerminalConfigureZonesMapping(object sender, ItemClickEventArgs e)
        {
            TreeNodes.IntegraVirtualTerminalTreeNode.EventsHandler?.OnShowConfigureZonesMappingViewCommand();
        }

        /// <summary>
        /// Calls OnShowTerminalInitializeViewCommand. This handler and the one above differ only in
        /// which view command they invoke on the shared terminal handler.
        /// </summary>
        private void BtnIntegraTerminalInitialize_ItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.IntegraVirtualTerminalTreeNode.EventsHandler?.OnShowTerminalInitializeViewCommand();
        }

        private void BtnIntegraTerminalDeleteItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.IntegraVirtualTerminalTreeNode.EventsHandler?.OnDeleteCommand();
        }
        /// <summary>
        /// The plural IntegraVirtualTerminalsTreeNode slot is distinct from the singular one used
        /// above, so root open and add reach a different handler than item edit and delete.
        /// </summary>
        private void BtnIntegraTerminalRootOpenItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.IntegraVirtualTerminalsTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }
        private void BtnIntegraTerminalRootAddItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.IntegraVirtualTerminalsTreeNode.EventsHandler?.OnAddCommand();
        }


        #endregion
        #region VirtualTerminalFunctionKeyMap
        /// <summary>
        /// Function-key edit and delete use the singular VirtualTerminalFunctionKeyTreeNode. Add,
        /// two handlers down, uses the plural VirtualTerminalFunctionKeysTreeNode.
        /// </summary>
        private void BtnVirtualTerminalFunctionKeyEditItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.VirtualTerminalFunctionKeyTreeNode.EventsHandler?.OnEditCommand();
        }
        private void BtnVirtualTerminalFunctionKeyDeleteItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.VirtualTerminalFunctionKeyTreeNode.EventsHandler?.OnDeleteCommand();
        }
        private void BtnVirtualTerminalFunctionKeyAddItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.VirtualTerminalFunctionKeysTreeNode.EventsHandler?.OnAddCommand();
        }
        #endregion
        #region VirtualTerminalInputMap
        /// <summary>
        /// For inputs, add goes to the plural VirtualTerminalInputsTreeNode, while edit and delete
        /// go to the singular VirtualTerminalInputTreeNode.
        /// </summary>
        private void BtnVirtualTerminalInputAddItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.VirtualTerminalInputsTreeNode.EventsHandler?.OnAddCommand();
        }
        private void BtnVirtualTerminalInputEditItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.VirtualTerminalInputTreeNode.EventsHandler?.OnEditCommand();
        }
        private void BtnVirtualTerminalInputDeleteItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.VirtualTerminalInputTreeNode.EventsHandler?.OnDeleteCommand();
        }
        #endregion
        #region VirtualTerminalOutputMap
        /// <summary>
        /// Outputs follow the same pattern. Add uses VirtualTerminalOutputsTreeNode, and edit and
        /// delete use VirtualTerminalOutputTreeNode.
        /// </summary>
        private void BtnVirtualTerminalOutputAddItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.VirtualTerminalOutputsTreeNode.EventsHandler?.OnAddCommand();
        }
        private void BtnVirtualTerminalOutputEditItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.VirtualTerminalOutputTreeNode.EventsHandler?.OnEditCommand();
        }
        private void BtnVirtualTerminalOutputDeleteItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.VirtualTerminalOutputTreeNode.EventsHandler?.OnDeleteCommand();
        }
        #endregion
        #region AccessControllerTreeNode

        /// <summary>
        /// Although it sits in the access controller region, this handler calls
        /// OnEnrollNewDevicesCommand on the NetworkTreeNode slot.
        /// </summary>
        private void BtnAccessControllerDiscoveryItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.NetworkTreeNode.EventsHandler?.OnEnrollNewDevicesCommand();
        }
        #endregion


        #region AccessDoor

        /// <summary>
        /// Both door report handlers call the same AccessDoorTreeNode handler. They differ only in
        /// the report command invoked: allowed users here, allowed credentials next.
        /// </summary>
        private void BtnShowAccessDoorAllowedUsersItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessDoorTreeNode.EventsHandler?.OnShowDoorAllowedUsersReportCommand();
        }

        private void BtnShowAccessDoorCredentialsWithAccessItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessDoorTreeNode.EventsHandler?.OnShowDoorAllowedCredentialsReportCommand();
        }

        #endregion
        #region AccessUserAsset

        /// <summary>
        /// Calls OnShowAuthorizedAssetsCommand on the AccessUserAssetTreeNode slot's handler.
        /// </summary>
        private void BtnAssetShowAuthorizedPersonsItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessUserAssetTreeNode.EventsHandler?.OnShowAuthorizedAssetsCommand();
        }
        #endregion
        #region RootAccessUserGroups
        /// <summary>
        /// Each of the four group kinds (asset, visitor, person, general group) has its own root
        /// slot. The add and open handlers for one kind must name the same slot, or that kind's
        /// commands would split across handlers.
        /// </summary>
        private void BtnUserAssetGroupAddItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.RootAccessUserGroupsAssetGroupTreeNode.EventsHandler?.OnAddCommand();
        }

        private void BtnUserVisitorGroupAddItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.RootAccessUserGroupsVisitorGroupTreeNode.EventsHandler?.OnAddCommand();
        }

        private void BtnUserPersonGroupAddItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.RootAccessUserGroupsPersonGroupTreeNode.EventsHandler?.OnAddCommand();
        }

        private void BtnUserGroupsGroupAddItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.RootAccessUserGroupsGroupTreeNode.EventsHandler?.OnAddCommand();
        }

        /// <summary>
        /// The open handlers repeat the same slot order as the add handlers above: asset, visitor,
        /// person, then group.
        /// </summary>
        private void BtnUserAssetGroupOpenItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.RootAccessUserGroupsAssetGroupTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BtnUserVisitorGroupOpenItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.RootAccessUserGroupsVisitorGroupTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BtnUserPersonGroupOpenItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.RootAccessUserGroupsPersonGroupTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BtnUserGroupsGroupOpenItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.RootAccessUserGroupsGroupTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        #endregion

        #region RootElevatorSystemFactorTypeMapping

        /// <summary>
        /// The root elevator factor type mapping slot's name ends in TreeNodeView, unlike most
        /// other slots. Open and add here both target it.
        /// </summary>
        private void BtnRootElevatorSystemFactorTypeMappingOpenItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.RootElevatorFactorTypeMappingTreeNodeView.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BtnRootElevatorSystemFactorTypeMappingAddItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.RootElevatorFactorTypeMappingTreeNodeView.EventsHandler?.OnAddCommand();
        }

        #endregion

        #region ElevatorSystemFactorTypeMapping

        /// <summary>
        /// Item-level mapping commands use ElevatorFactorTypeMappingTreeNodeView, kept separate
        /// from the root slot above.
        /// </summary>
        private void BtnElevatorSystemFactorTypeMappingOpenItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.ElevatorFactorTypeMappingTreeNodeView.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BtnElevatorSystemFactorTypeMappingEditItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.ElevatorFactorTypeMappingTreeNodeView.EventsHandler?.OnEditCommand();
        }
        private void BtnElevatorSystemFactorTypeMappingDeleteItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.ElevatorFactorTypeMappingTreeNodeView.EventsHandler?.OnDeleteCommand();
        }
        #endregion
        #endregion

        /// <summary>
        /// Delegates to DialogHelper.ShowOpenFolderDialog and returns its string unchanged, so
        /// callers receive whatever that helper returns when the dialog is cancelled.
        /// </summary>
        public string ShowOpenFolderDialog()
        {
            return DialogHelper.ShowOpenFolderDialog("");
        }

        /// <summary>
        /// Follows the WinForms dispose pattern. Designer components are released only on an
        /// explicit dispose, and the base class is disposed on every call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container can be null when the designer created no components, so the
            // null check avoids a NullReferenceException.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs after the components are disposed, so the base control still exists while its
            // child components are torn down.
            base.Dispose(disposing);
        }

    }
}
