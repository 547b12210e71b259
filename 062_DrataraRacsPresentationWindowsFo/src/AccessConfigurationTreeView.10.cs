/*
 * Routes clicks on DevExpress bar items to the event handlers of the access configuration tree's
 * nodes. Each method ignores its sender and arguments and picks one node from TreeNodes by which
 * handler fired. It then forwards exactly one command to that node's EventsHandler. Generic open,
 * edit, delete and add commands go through an as-cast to IBaseTreeNodeViewEvents,
 * ITreeNodeViewEvents or IRootTreeNodeViewEvents, while node-specific commands are called on
 * EventsHandler directly. Both forms use the null-conditional operator, so a null handler or a
 * failed cast turns the click into a silent no-op instead of an exception. The methods keep no
 * state of their own, so they can fire in any order.
 */
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Commands;
using DevExpress.XtraBars;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessConfigurationTreeView : TreeView, IAccessConfigurationTreeView
    {
        #region Event handlers


        #region Access door group options

        /// <summary>
        /// Opening goes through IBaseTreeNodeViewEvents: if the group node's handler does not
        /// implement it, as yields null and ?. skips the call, so the menu item does nothing and
        /// raises no error.
        /// </summary>
        private void BtnAccessDoorGroupOpenItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.AccessDoorGroupTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Edit reaches the same AccessDoorGroupTreeNode handler as open, but through
        /// ITreeNodeViewEvents. The interface named in the cast decides which command set is
        /// reachable; it does not change which node is targeted.
        /// </summary>
        private void BtnAccessDoorGroupEditItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.AccessDoorGroupTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnEditCommand();
        }


        /// <summary>
        /// Delete is forwarded as-is. Nothing in this method asks for confirmation or inspects the
        /// node, so whatever deletion involves is decided by the handler.
        /// </summary>
        private void BtnAccessDoorGroupDeleteItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.AccessDoorGroupTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnDeleteCommand();
        }

        private void BtnAccessDoorGroupRemoteCommandItemClick(object sender, ItemClickEventArgs e)
        {
            // No cast here: OnExecuteRemoteCommand is called on EventsHandler as declared, so the
            // only guard is ?. against a null handler.
            TreeNodes.AccessDoorGroupTreeNode.EventsHandler?.OnExecuteRemoteCommand();
        }

        /// <summary>
        /// Adding a subgroup calls OnAddCommand through ITreeNodeViewEvents on the group node
        /// itself, whereas the root nodes below add through IRootTreeNodeViewEvents. The cast must
        /// name an interface this handler implements, or the click becomes a no-op.
        /// </summary>
        private void BtnAccessDoorGroupAddGroupItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.AccessDoorGroupTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnAddCommand();

        }

        /// <summary>
        /// Adding a door from a group is a group-node command, separate from
        /// BAddAccessDoorItemClick, which adds through RootAccessControllerDoorsTreeNode instead.
        /// </summary>
        private void BtnAccessDoorGroupAddDoorItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessDoorGroupTreeNode.EventsHandler?.OnAddAccessDoorCommand();
        }

        /// <summary>
        /// Add targets the plural AccessDoorInputsTreeNode as a root-style node, while edit and
        /// delete below target the singular AccessDoorInputTreeNode. The two node names differ by
        /// one letter and are easy to swap by mistake.
        /// </summary>
        private void btnAccessDoorInputAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.AccessDoorInputsTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        /// <summary>
        /// Edit goes to the singular input node, not to the inputs collection node that add uses.
        /// </summary>
        private void btnAccessDoorInputEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.AccessDoorInputTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnEditCommand();
        }

        /// <summary>
        /// Delete also targets the singular AccessDoorInputTreeNode, matching edit above.
        /// </summary>
        private void btnAccessDoortInputDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.AccessDoorInputTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnDeleteCommand();
        }

        /// <summary>
        /// Outputs follow the same split as inputs: add goes to the plural
        /// AccessDoorOutputsTreeNode through IRootTreeNodeViewEvents, while edit and delete go to
        /// the singular node.
        /// </summary>
        private void btnAccessDoorOutputAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.AccessDoorOutputsTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        /// <summary>
        /// Edit through ITreeNodeViewEvents on the singular AccessDoorOutputTreeNode.
        /// </summary>
        private void btnAccessDoorOutputEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.AccessDoorOutputTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnEditCommand();
        }

        /// <summary>
        /// Delete through ITreeNodeViewEvents on the same singular output node as edit.
        /// </summary>
        private void btnAccessDoorOutputDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.AccessDoorOutputTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnDeleteCommand();
        }

        #endregion

        #region CredentialDataInputTreeNode event handlers

        /// <summary>
        /// Credential data inputs get the usual open, edit and delete triple. Open uses
        /// IBaseTreeNodeViewEvents, and the other two use ITreeNodeViewEvents.
        /// </summary>
        private void BOpenCredentialDataInputItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.CredentialDataInputTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Same CredentialDataInputTreeNode as open, reached through the edit/delete interface.
        /// </summary>
        private void BEditCredentialDataInputItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.CredentialDataInputTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnEditCommand();
        }

        /// <summary>
        /// Forwards delete for the credential data input node; a failed cast does nothing.
        /// </summary>
        private void BDeleteCredentialDataInputItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.CredentialDataInputTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnDeleteCommand();
        }

        #endregion

        #region InputTreeNode event handlers

        /// <summary>
        /// InputTreeNode repeats the open/edit/delete pattern used for credential data inputs.
        /// </summary>
        private void BOpenInputItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.InputTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Edit on InputTreeNode through ITreeNodeViewEvents.
        /// </summary>
        private void BEditInputItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.InputTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnEditCommand();
        }

        /// <summary>
        /// Delete on InputTreeNode; a null handler leaves the click without effect.
        /// </summary>
        private void BDeleteInputItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.InputTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnDeleteCommand();
        }

        #endregion

        #region OutputTreeNode event handlers

        /// <summary>
        /// OutputTreeNode repeats the same triple as InputTreeNode, each bound to its own node.
        /// </summary>
        private void BOpenOutputItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.OutputTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Edit on OutputTreeNode through ITreeNodeViewEvents.
        /// </summary>
        private void BEditOutputItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.OutputTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnEditCommand();
        }

        /// <summary>
        /// Delete on OutputTreeNode through ITreeNodeViewEvents.
        /// </summary>
        private void BDeleteOutputItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.OutputTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnDeleteCommand();
        }

        #endregion

        /// <summary>
        /// Otvori editor controller function keys
        /// </summary>
        private void BOpenAccessControllerFunctionKeysItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessControllerFunctionKeysTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Add new function key
        /// </summary>
        private void BAddNewAccessControllerFunctionKeysItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessControllerFunctionKeysTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        #region FunctionKeyTreeNode event handlers

        /// <summary>
        /// Function keys: the root node opens and adds through the two methods above, while this
        /// single key node opens, edits and deletes.
        /// </summary>
        private void BOpenFunctionKeyItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.FunctionKeyTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Edit on FunctionKeyTreeNode through ITreeNodeViewEvents.
        /// </summary>
        private void BEditFunctionKeyItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.FunctionKeyTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnEditCommand();
        }

        /// <summary>
        /// Delete on FunctionKeyTreeNode through ITreeNodeViewEvents.
        /// </summary>
        private void BDeleteFunctionKeyItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.FunctionKeyTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnDeleteCommand();
        }

        #endregion

        #region Access controller displays

        /// <summary>
        /// Root nodes also open documents, so IBaseTreeNodeViewEvents serves both collection roots
        /// such as this one and single item nodes.
        /// </summary>
        private void BtnOpenDisplaysItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessControllerDisplaysTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Adding a display goes to the displays root through IRootTreeNodeViewEvents.
        /// </summary>
        private void BtnAddDisplayItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessControllerDisplaysTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        /// <summary>
        /// Opens a single display through DisplayTreeNode, unlike the root open above.
        /// </summary>
        private void BtnOpenDisplayItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.DisplayTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Edit on the single display node.
        /// </summary>
        private void BtnEditDisplayItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.DisplayTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnEditCommand();
        }

        /// <summary>
        /// Delete on the single display node.
        /// </summary>
        private void BtnDeleteDisplayItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.DisplayTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnDeleteCommand();
        }

        /// <summary>
        /// Display lines only get an edit handler here; there is no open, add or delete for
        /// DisplayLineTreeNode.
        /// </summary>
        private void BtnEditDisplayLineItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.DisplayLineTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnEditCommand();
        }

        #endregion

        #region Device

        /// <summary>
        /// Device nodes offer open, delete and three device-specific commands, but no edit handler.
        /// </summary>
        private void BOpenDeviceItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.DeviceTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Delete on DeviceTreeNode through ITreeNodeViewEvents.
        /// </summary>
        private void BDeleteDeviceItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.DeviceTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnDeleteCommand();
        }

        /// <summary>
        /// Replace, read state and status are called on EventsHandler without a cast, so they
        /// belong to its declared type and are guarded only against null.
        /// </summary>
        private void BtnReplaceDeviceItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.DeviceTreeNode.EventsHandler?.OnReplaceCommand();
        }

        /// <summary>
        /// Asks the device node's handler to read input state; the result, if any, is not handled
        /// here.
        /// </summary>
        private void BtnDeviceInputReadStateItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.DeviceTreeNode.EventsHandler?.OnInputReadStateCommand();
        }

        /// <summary>
        /// Requests the device status command from the same DeviceTreeNode handler.
        /// </summary>
        private void BtnShowDeviceStatusItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.DeviceTreeNode.EventsHandler?.OnDeviceStatusCommand();
        }
        #endregion

        #region Device object

        /// <summary>
        /// Device objects can be edited and deleted but not opened from these handlers.
        /// </summary>
        private void BEditDeviceObjectItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.DeviceObjectTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnEditCommand();
        }

        /// <summary>
        /// Delete on DeviceObjectTreeNode through ITreeNodeViewEvents.
        /// </summary>
        private void BDeleteDeviceObjectItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.DeviceObjectTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnDeleteCommand();
        }
        /// <summary>
        /// Output refresh and pattern setting are direct calls on the device object's handler, with
        /// no interface cast.
        /// </summary>
        private void BtnRefreshOutputStateItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.DeviceObjectTreeNode.EventsHandler?.OnRefreshOutputCommand();
        }

        /// <summary>
        /// Same node as the refresh above; only the command differs.
        /// </summary>
        private void BtnSetOutputPatternItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.DeviceObjectTreeNode.EventsHandler?.OnSetOutputPatternCommand();
        }

        #endregion

        #region Fingerprint device

        /// <summary>
        /// Fingerprint devices combine the open/edit/delete triple with three direct commands.
        /// </summary>
        private void BOpenFingerprintDeviceItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.FingerprintDeviceTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Edit on FingerprintDeviceTreeNode through ITreeNodeViewEvents.
        /// </summary>
        private void BEditFingerprintDeviceItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.FingerprintDeviceTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnEditCommand();
        }

        /// <summary>
        /// Delete on FingerprintDeviceTreeNode through ITreeNodeViewEvents.
        /// </summary>
        private void BDeleteFingerprintDeviceItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.FingerprintDeviceTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnDeleteCommand();
        }

        /// <summary>
        /// The synchronize button forwards OnSendConfigurationDumpCommand to the single device
        /// node. Compare it with the root-level send below before changing either one.
        /// </summary>
        private void BtnSynchronizeFingerprintDeviceItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.FingerprintDeviceTreeNode.EventsHandler?.OnSendConfigurationDumpCommand();
        }

        /// <summary>
        /// Forwards OnShowDeviceConfigurationViewCommand to the single fingerprint device node.
        /// </summary>
        private void BtnConfigureFingerprintDevice_ItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.FingerprintDeviceTreeNode.EventsHandler?.OnShowDeviceConfigurationViewCommand();
        }

        /// <summary>
        /// Sends configuration through RootFingerprintDevicesTreeNode, the collection root, not
        /// through one device node.
        /// </summary>
        private void BtnSendConfigurationToFingerprintDevicesItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.RootFingerprintDevicesTreeNode.EventsHandler?.OnSendConfigurationCommand();
        }

        #endregion

        #region Access controller data instances

        /// <summary>
        /// Access controller inputs and outputs each get add and open, both aimed at their root
        /// node.
        /// </summary>
        private void BAddInputItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessControllerInputsTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        /// <summary>
        /// Opens the inputs root; same node as the add above, reached through a different
        /// interface.
        /// </summary>
        private void BOpenAccessControllerInputsItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessControllerInputsTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Add on the outputs root through IRootTreeNodeViewEvents.
        /// </summary>
        private void BAddOutputItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessControllerOutputsTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        /// <summary>
        /// Open on the outputs root through IBaseTreeNodeViewEvents.
        /// </summary>
        private void BOpenAccessControllerOutputsItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessControllerOutputsTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// The devices root only offers open; adding devices has no handler here.
        /// </summary>
        private void BOpenDevicesItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessControllerDevicesTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        #endregion
        
        #region Access user persons

        /// <summary>
        /// Persons, visitors and assets each pair open and add on their own root node.
        /// </summary>
        private void BOpenRootAccessUserPersonsItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessUserPersonsTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Add on the persons root through IRootTreeNodeViewEvents.
        /// </summary>
        private void BAddRootAccessUserPersonItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessUserPersonsTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        #endregion

        #region Access user visitors

        /// <summary>
        /// Open on the visitors root.
        /// </summary>
        private void BOpenRootAccessUserVisitorsItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessUserVisitorsTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Add on the visitors root.
        /// </summary>
        private void BAddRootAccessUserVisitorItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessUserVisitorsTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        #endregion

        #region Access user assets

        /// <summary>
        /// Open on the assets root.
        /// </summary>
        private void BOpenRootAccessUserAssetsItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessUserAssetsTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Add on the assets root.
        /// </summary>
        private void BAddRootAccessUserAssetItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessUserAssetsTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        #endregion

        #region Access credentials

        /// <summary>
        /// Credentials root: add and open, in the same root pattern.
        /// </summary>
        private void BRootAddNewAccessCredentialItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessCredentialsTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        /// <summary>
        /// Open on the credentials root through IBaseTreeNodeViewEvents.
        /// </summary>
        private void BRootOpenAccessCredentialItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessCredentialsTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        #endregion

        #region Access controller collection views

        /// <summary>
        /// Access points under the controller: open and add on RootAccessControllerPointsTreeNode,
        /// separate from RootAccessPointsTreeNode further down.
        /// </summary>
        private void BOpenAccessControllerPointsItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessControllerPointsTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Add on the controller points root.
        /// </summary>
        private void BAddAccessPointItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessControllerPointsTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        /// <summary>
        /// Open on the controller doors root.
        /// </summary>
        private void BOpenAccessControllerDoorsItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessControllerDoorsTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Adds a door at the root level, while BtnAccessDoorGroupAddDoorItemClick adds one from
        /// inside a group.
        /// </summary>
        private void BAddAccessDoorItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessControllerDoorsTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        private void BtnRootAddAccessDoorGroupItemClick(object sender, ItemClickEventArgs e)
        {
            // Top-level group creation calls OnAddGroupCommand directly on the doors root handler,
            // unlike the subgroup add, which uses OnAddCommand on a group node.
            TreeNodes.RootAccessControllerDoorsTreeNode.EventsHandler?.OnAddGroupCommand();
        }

        /// <summary>
        /// Open on the readers root.
        /// </summary>
        private void BOpenAccessControllerReadersItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessControllerReadersTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Adding a credential data input goes through RootAccessControllerReadersTreeNode, the
        /// same root the readers open uses.
        /// </summary>
        private void BAddCredentialDataInputItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessControllerReadersTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        #endregion

        #region Access zones

        /// <summary>
        /// Access zones root offers add, open and occupancy.
        /// </summary>
        private void BRootAddNewAccessZoneItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessZonesTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        /// <summary>
        /// Open on the zones root.
        /// </summary>
        private void BRootOpenAccessZoneItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessZonesTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        private void BRootShowAccessZoneOccupancyItemClick(object sender, ItemClickEventArgs e)
        {
            // Occupancy is a direct call on the zones root handler, with no interface cast.
            TreeNodes.RootAccessZonesTreeNode.EventsHandler?.OnShowOccupancyAccessZone();
        }

        #endregion

        #region Alarm zones

        /// <summary>
        /// Alarm zones only pair add and open on their root.
        /// </summary>
        private void BRootAddNewAlarmZoneItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAlarmZonesTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        /// <summary>
        /// Open on the alarm zones root.
        /// </summary>
        private void BRootOpenAlarmZoneItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAlarmZonesTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        #endregion

        #region Access points

        /// <summary>
        /// RootAccessPointsTreeNode is a different node from RootAccessControllerPointsTreeNode
        /// used earlier.
        /// </summary>
        private void BRootOpenAccessPointItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessPointsTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Add on the access points root.
        /// </summary>
        private void BRootAddNewAccessPointItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAccessPointsTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        #endregion

        #region Access Authentication Policies options

        /// <summary>
        /// Authentication policies and factor types follow the plain root open/add pair.
        /// </summary>
        private void BRootOpenAuthenticationPolicyItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAuthenticationPoliciesTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Add on the policies root.
        /// </summary>
        private void BAddRootAuthenticationPolicyItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAuthenticationPoliciesTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        #endregion

        #region Access Authentication Factor Types options

        /// <summary>
        /// Open on the factor types root.
        /// </summary>
        private void BRootOpenAuthenticationFactorTypeItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAuthenticationFactorTypesTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Add on the factor types root.
        /// </summary>
        private void BAddRootAuthenticationFactorTypeItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootAuthenticationFactorTypesTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        #endregion

        #region AccessRightsGroup options

        /// <summary>
        /// Access rights groups add two direct assignment commands to the open/edit/delete triple.
        /// </summary>
        private void BOpenAccessRightsGroupItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.AccessRightsGroupTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Edit on AccessRightsGroupTreeNode.
        /// </summary>
        private void BEditAccessRightsGroupItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.AccessRightsGroupTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnEditCommand();
        }

        /// <summary>
        /// Delete on AccessRightsGroupTreeNode.
        /// </summary>
        private void BDeleteAccessRightsGroupItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.AccessRightsGroupTreeNode.EventsHandler as ITreeNodeViewEvents)?.OnDeleteCommand();
        }

        private void BAssignAccessRightsToGroupItemClick(object sender, ItemClickEventArgs e)
        {
            // Assigning access rights is called straight on the group's handler, guarded only
            // against null.
            TreeNodes.AccessRightsGroupTreeNode.EventsHandler?.OnAssignAccessRightCommand();
        }

        private void BtnAssignAccessRightsGroupToCredentialItemClick(object sender, ItemClickEventArgs e)
        {
            // Assigning the group to a credential goes to the same group handler as the method
            // above.
            TreeNodes.AccessRightsGroupTreeNode.EventsHandler?.OnAssignCredentialCommand();
        }
        #endregion

        #region Calendars

        /// <summary>
        /// Calendars and schedules each have a plain add and a separate base-on add.
        /// </summary>
        private void BRootAddNewCalendarItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootCalendarsTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        private void BRootAddNewCalendarBaseOnItemClick(object sender, ItemClickEventArgs e)
        {
            // The base-on variant is a direct call, not the IRootTreeNodeViewEvents add used just
            // above.
            TreeNodes.RootCalendarsTreeNode.EventsHandler?.OnAddCalendarBaseOnCommand();
        }

        /// <summary>
        /// Open on the calendars root.
        /// </summary>
        private void BRootOpenCalendarItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootCalendarsTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        #endregion

        #region Schedules

        /// <summary>
        /// Plain add on the schedules root.
        /// </summary>
        private void BRootAddNewScheduleItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootSchedulesTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        private void BRootAddNewScheduleBaseOnItemClick(object sender, ItemClickEventArgs e)
        {
            // Base-on add for schedules, a direct call like the calendar one.
            TreeNodes.RootSchedulesTreeNode.EventsHandler?.OnAddScheduleBaseOnCommand();
        }

        /// <summary>
        /// Open on the schedules root.
        /// </summary>
        private void BRootOpenScheduleItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootSchedulesTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        private void BRootSchedulesPreviewItemClick(object sender, ItemClickEventArgs e)
        {
            // Preview is a direct call on the schedules root handler.
            TreeNodes.RootSchedulesTreeNode.EventsHandler?.OnShowSchedulesPreviewCommand();
        }

        #endregion

        #region Networks

        /// <summary>
        /// Networks root: open, add and configuration send.
        /// </summary>
        private void BRootOpenNetworkItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootNetworksTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Add on the networks root.
        /// </summary>
        private void BRootAddNewNetworkItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootNetworksTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        private void BtnRootNetworkSendConfigurationItemClick(object sender, ItemClickEventArgs e)
        {
            // Calls OnSendConfiguration, named without the Command suffix used by the fingerprint
            // sends; the two are separate members.
            TreeNodes.RootNetworksTreeNode.EventsHandler?.OnSendConfiguration();
        }

        #endregion

        #region Fingerprints

        /// <summary>
        /// Shares RootFingerprintDevicesTreeNode with the root-level configuration send above.
        /// </summary>
        private void BRootOpenFingerprintItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootFingerprintDevicesTreeNode.EventsHandler as IBaseTreeNodeViewEvents)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Add on the fingerprint devices root through IRootTreeNodeViewEvents.
        /// </summary>
        private void BRootAddFingerprintItemClick(object sender, ItemClickEventArgs e)
        {
            (TreeNodes.RootFingerprintDevicesTreeNode.EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }

        #endregion

        #region VirtualController

        private void BtnVirtualControllerOpenItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void BtnVirtualControllerEditItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void BtnVirtualControllerDeleteItemClick(object sender, ItemClickEventArgs e)
        {

        }



        private void BtnVirutalControllerRootOpenItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void BtnVirtualControllerRootAddItemClick(object sender, ItemClickEventArgs e)
        {

        }

        #endregion

        #endregion Event handlers
    }
}
