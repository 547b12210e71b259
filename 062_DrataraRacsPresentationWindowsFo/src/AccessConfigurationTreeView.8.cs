/*
 * Connects the access-configuration tree's menu buttons and tree-node events to the node event
 * handlers held in TreeNodes. Click handlers pass an add, edit, delete, open, assign or
 * remove-assignment request to the EventsHandler of the matching node, and skip the call when that
 * handler is null. SetCommandState handlers receive a command code and a state from a node. For a
 * code that controls a button, they copy the state onto that button's Enabled and Visibility; they
 * ignore the other codes they list and throw ApplicationException for anything else.
 * ContextMenuInvoked handlers open the node's popup menu at the current screen position of the
 * mouse.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using DevExpress.XtraBars;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Presentation.WindowsForms.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Konkrétní implementovaná třída view pro zobrazení stromu pro nastavení přístupu.
    /// </summary>
    public partial class AccessConfigurationTreeView: TreeView, IAccessConfigurationTreeView
    {
        /// <summary>
        /// The cast runs before the null-conditional call. A null EventsHandler casts to null and
        /// no command is sent. A handler that does not implement IRootTreeNodeViewEvents throws
        /// InvalidCastException. Assign goes to the plural AlarmZoneFunctionKeysTreeNode, while
        /// edit and delete below go to the singular node.
        /// </summary>
        private void btnAlarmZoneFunctionKeyAssign_ItemClick(object sender, ItemClickEventArgs e)
        {
            ((IRootTreeNodeViewEvents)TreeNodes.AlarmZoneFunctionKeysTreeNode.EventsHandler)?.OnAddCommand();
        }

        /// <summary>
        /// Edit and delete target the handler of the singular AlarmZoneFunctionKeyTreeNode through
        /// ITreeNodeViewEvents, so that handler must implement it or the click throws on the cast.
        /// </summary>
        private void btnAlarmZoneFunctionKeyEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeViewEvents)TreeNodes.AlarmZoneFunctionKeyTreeNode.EventsHandler)?.OnEditCommand();
        }

        private void btnAlarmZoneFunctionKeyDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeViewEvents)TreeNodes.AlarmZoneFunctionKeyTreeNode.EventsHandler)?.OnDeleteCommand();
        }

        /// <summary>
        /// On this node only code 1041 drives a button, the Assign button. Codes 3, 4, 5, 12 and
        /// 1061 are accepted but change nothing here. Any other code throws, so a new command
        /// raised by this node must be added to the switch or the view fails. Example: code 1061
        /// lands in the empty group and leaves every button untouched, while code 7 reaches default
        /// and throws.
        /// </summary>
        private void AlarmZoneFunctionKeysTreeNode_SetCommandStateInvoked(object? sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 1041:
                    // The same CommandState feeds both IsEnabled and IsVisible, and the two
                    // results are applied to the button independently.
                    btnAlarmZoneFunctionKeyAssign.Enabled = IsEnabled(e.CommandState);
                    btnAlarmZoneFunctionKeyAssign.Visibility = IsVisible(e.CommandState);
                    break;
                case 3:
                case 4:
                case 5:
                case 12:
                case 1061:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Control.MousePosition is read in screen coordinates when the event is handled, so the
        /// menu opens at the cursor's position at that moment.
        /// </summary>
        private void AlarmZoneFunctionKeysTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            alarmZoneFunctionKeysMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// In C# the position of default among the cases has no effect. It is taken only when no
        /// listed code matches, so 5, 12 and 1041 below are still ignored rather than thrown on.
        /// Codes 3 and 4 both drive the Edit button, so whichever of them arrives later sets its
        /// final state.
        /// </summary>
        private void AlarmZoneFunctionKeyTreeNode_SetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 3:
                case 4:
                    btnAlarmZoneFunctionKeyEdit.Enabled = IsEnabled(e.CommandState);
                    btnAlarmZoneFunctionKeyEdit.Visibility = IsVisible(e.CommandState);
                    break;
                // The plural handler above ignores 1061, so the alarm-zone Delete button takes its
                // state only from this singular node.
                case 1061:
                    btnAlarmZoneFunctionKeyDelete.Enabled = IsEnabled(e.CommandState);
                    btnAlarmZoneFunctionKeyDelete.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
                case 5:
                case 12:
                case 1041:
                    break;
            }
        }

        private void AlarmZoneFunctionKeyTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            alarmZoneFunctionKeyMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Same routing as the alarm-zone click handlers, aimed at the access-zone nodes. Assign
        /// goes to the plural node through the root interface, and edit and delete go to the
        /// singular node.
        /// </summary>
        private void BtnAccessZoneFunctionKeyAssignItemClick(object sender, ItemClickEventArgs e)
        {
            ((IRootTreeNodeViewEvents)TreeNodes.AccessZoneFunctionKeysTreeNode.EventsHandler)?.OnAddCommand();
        }

        private void BtnAccessZoneFunctionKeyEditItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeViewEvents)TreeNodes.AccessZoneFunctionKeyTreeNode.EventsHandler)?.OnEditCommand();
        }

        private void BtnAccessZoneFunctionKeyDeleteItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeViewEvents)TreeNodes.AccessZoneFunctionKeyTreeNode.EventsHandler)?.OnDeleteCommand();
        }

        /// <summary>
        /// Mirrors the alarm-zone plural handler. Code 1041 drives the access-zone Assign button,
        /// the codes grouped below pass without effect, and any other code throws.
        /// </summary>
        private void AccessZoneFunctionKeysTreeNodeSetCommandStateInvoked(object? sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 1041:
                    btnAccessZoneFunctionKeyAssign.Enabled = IsEnabled(e.CommandState);
                    btnAccessZoneFunctionKeyAssign.Visibility = IsVisible(e.CommandState);
                    break;
                case 3:
                case 4:
                case 5:
                case 12:
                case 1061:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AccessZoneFunctionKeysTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessZoneFunctionKeysMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Codes 3 and 4 both set the access-zone Edit button and 1061 sets Delete. The default
        /// placed before the last group still applies only to codes that no case lists.
        /// </summary>
        private void AccessZoneFunctionKeyTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 3:
                case 4:
                    btnAccessZoneFunctionKeyEdit.Enabled = IsEnabled(e.CommandState);
                    btnAccessZoneFunctionKeyEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case 1061:
                    btnAccessZoneFunctionKeyDelete.Enabled = IsEnabled(e.CommandState);
                    btnAccessZoneFunctionKeyDelete.Visibility = IsVisible(e.CommandState);

                    break;
                default:
                    throw new ApplicationException("Unknown command");
                case 5:
                case 12:
                case 1041:
                    break;
            }
        }

        private void AccessZoneFunctionKeyTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessZoneFunctionKeyMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Door function keys follow the same split as the zone keys: edit and delete go to the
        /// singular AccessDoorFunctionKeyTreeNode, and assign goes to the plural node.
        /// </summary>
        private void BtnAccessDoorFunctionKeyEditItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeViewEvents)TreeNodes.AccessDoorFunctionKeyTreeNode.EventsHandler)?.OnEditCommand();
        }

        private void BtnAccessDoorFunctionKeyDeleteItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeViewEvents)TreeNodes.AccessDoorFunctionKeyTreeNode.EventsHandler)?.OnDeleteCommand();
        }

        private void BtnAccessDoorFunctionKeyAssignItemClick(object sender, ItemClickEventArgs e)
        {
            ((IRootTreeNodeViewEvents)TreeNodes.AccessDoorFunctionKeysTreeNode.EventsHandler)?.OnAddCommand();
        }

        /// <summary>
        /// Code 1061 writes btnAccessDoorFunctionKeyDelete here. The plural door handler further
        /// down writes the same button for the same code.
        /// </summary>
        private void AccessDoorFunctionKeyTreeNodeSetCommandStateInvoked(object? sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 3:
                case 4:
                    btnAccessDoorFunctionKeyEdit.Enabled = IsEnabled(e.CommandState);
                    btnAccessDoorFunctionKeyEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case 1061:
                    btnAccessDoorFunctionKeyDelete.Enabled = IsEnabled(e.CommandState);
                    btnAccessDoorFunctionKeyDelete.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
                case 5:
                case 12:
                case 1041:
                    break;
            }
        }

        private void AccessDoorFunctionKeyTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            accessDoorFunctionKeyMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Unlike the plural zone handlers, this plural handler maps 1061 to the Delete button. The
        /// singular door handler writes that button too, so the state from whichever node reports
        /// last stays on the button.
        /// </summary>
        private void AccessDoorFunctionKeysTreeNode_SetCommandStateInvoked(object? sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 1061:
                    btnAccessDoorFunctionKeyDelete.Enabled = IsEnabled(e.CommandState);
                    btnAccessDoorFunctionKeyDelete.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
                case 3:
                case 4:
                case 5:
                case 12:
                case 1041:
                    break;
            }
        }

        private void AccessDoorFunctionKeysTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            accessDoorFunctionKeysMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Each door-output node has its own popup: this one opens accessDoorOutputMenu for a
        /// single output, and the plural node opens accessDoorOutputsMenu.
        /// </summary>
        private void AccessDoorOutputTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            accessDoorOutputMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Door outputs use their own pair of codes. 1060 drives Delete on the single-output node
        /// and 1040 drives Add on the outputs node, and each handler ignores the other's code.
        /// </summary>
        private void AccessDoorOutputTreeNode_SetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 1060:
                    btnAccessDoorOutputDelete.Enabled = IsEnabled(e.CommandState);
                    btnAccessDoorOutputDelete.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
                case 3:
                case 4:
                case 5:
                case 12:
                case 1040:
                    break;
            }
        }

        private void AccessDoorOutputsTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            accessDoorOutputsMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Code 1040 sets the Add button for door outputs. Codes 3, 4, 5, 12 and 1060 pass without
        /// effect, and any other code throws.
        /// </summary>
        private void AccessDoorOutputsTreeNode_SetCommandStateInvoked(object? sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 1040:
                    btnAccessDoorOutputAdd.Enabled = IsEnabled(e.CommandState);
                    btnAccessDoorOutputAdd.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
                case 3:
                case 4:
                case 5:
                case 12:
                case 1060:
                    break;
            }
        }

        private void AccessDoorInputTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            accessDoorInputMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Code 1059 drives the door-input Delete button. 1039, which the plural input node uses
        /// for Add, is ignored here.
        /// </summary>
        private void AccessDoorInputTreeNode_SetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 1059:
                    this.btnAccessDoorInputDelete.Enabled = IsEnabled(e.CommandState);
                    this.btnAccessDoorInputDelete.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
                case 3:
                case 4:
                case 5:
                case 12:
                case 1039:
                    break;
            }
        }

        private void AccessDoorInputsTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            accessDoorInputsMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Code 1039 sets the door-input Add button. Only the codes in the group below are ignored,
        /// and every other code reaches default and throws.
        /// </summary>
        private void AccessDoorInputsTreeNode_SetCommandStateInvoked(object? sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 1039:
                    btnAccessDoorInputAdd.Enabled = IsEnabled(e.CommandState);
                    btnAccessDoorInputAdd.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
                case 3:
                case 4:
                case 5:
                case 12:
                case 1060:
                    break;
            }
        }

        /// <summary>
        /// The door control-command popups live in the underscore-prefixed fields, unlike the other
        /// menus in this view.
        /// </summary>
        private void AccessDoorControlCommandTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _accessDoorControlCommandMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Code 1147 drives the control-command Delete button on the single node. 1146, which the
        /// plural node uses for Add, passes without effect.
        /// </summary>
        private void AccessDoorControlCommandTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 1147:
                    _btnAccessDoorControlCommandDelete.Enabled = IsEnabled(e.CommandState);
                    _btnAccessDoorControlCommandDelete.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
                case 3:
                case 4:
                case 5:
                case 12:
                case 1146:
                    break;
            }
        }

        private void AccessDoorControlCommandsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _accessDoorControlCommandsMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Code 1146 sets the control-command Add button. The listed group is ignored, and any
        /// other code throws.
        /// </summary>
        private void AccessDoorControlCommandsTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 1146:
                    _btnAccessDoorControlCommandAdd.Enabled = IsEnabled(e.CommandState);
                    _btnAccessDoorControlCommandAdd.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
                case 3:
                case 4:
                case 5:
                case 12:
                case 1060:
                    break;
            }
        }

        /// <summary>
        /// Two buttons share this node. Code 1058 sets the remove-assignment button and 1099 sets
        /// the open button, each from the same state object, and 3, 4 and 5 pass without effect.
        /// </summary>
        private void AccessPointCredentialDataInputTreeNode_SetCommandStateInvoked(object? sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 3:
                case 4:
                case 5:
                    break;
                case 1058:
                    this.bAccessPointCredentialDataInputAssign_Remove.Enabled = IsEnabled(e.CommandState);
                    this.bAccessPointCredentialDataInputAssign_Remove.Visibility = IsVisible(e.CommandState);
                    break;
                case 1099:
                    this.bAccessPointCredentialDataInputAssign_Open.Enabled = IsEnabled(e.CommandState);
                    this.bAccessPointCredentialDataInputAssign_Open.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// The single credential-data input node opens accessPointCredentialDataInputAssignMenu,
        /// the menu that holds the remove and open buttons set above.
        /// </summary>
        private void AccessPointCredentialDataInputTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            accessPointCredentialDataInputAssignMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Code 1038 sets the Assign button of the credential-data inputs node. Codes 3, 4, 5 and
        /// 12 are ignored, and anything else throws.
        /// </summary>
        private void AccessPointCredentialDataInputsTreeNode_SetCommandStateInvoked(object? sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 3:
                case 4:
                case 5:
                case 12:
                    break;
                case 1038:
                    this.bAccessPointCredentialDataInput_Assign.Enabled = IsEnabled(e.CommandState);
                    this.bAccessPointCredentialDataInput_Assign.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AccessPointCredentialDataInputsTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            accessPointCredentialDataInputMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Being protected virtual, this handler can be overridden by a derived view. An override
        /// that does not call the base keeps bArmingPoints_AssignEntryPoint from following code
        /// 1031.
        /// </summary>
        protected virtual void ArmingPointsTreeNodeSetCommandStateInvoked(object? sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 3:
                case 4:
                case 5:
                case 12:
                    break;
                case 1031:
                    this.bArmingPoints_AssignEntryPoint.Enabled = IsEnabled(e.CommandState);
                    this.bArmingPoints_AssignEntryPoint.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void ArmingPointsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            armingPointsMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Code 1051 sets the remove-assignment button and 1087 sets the open button. The method is
        /// protected virtual, so a derived view can replace this mapping.
        /// </summary>
        protected virtual void ArmingPointTreeNodeSetCommandStateInvoked(object? sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 3:
                case 4:
                case 5:
                case 12:
                    break;
                case 1051:
                    this.bAlarmZoneAccessPoint_RemoveAssign.Enabled = IsEnabled(e.CommandState);
                    this.bAlarmZoneAccessPoint_RemoveAssign.Visibility = IsVisible(e.CommandState);
                    break;
                case 1087:
                    this.bAlarmZoneAccessPoint_Open.Enabled = IsEnabled(e.CommandState);
                    this.bAlarmZoneAccessPoint_Open.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Protected rather than private, so derived views can reach it. The menu it shows is
        /// alarmZoneAssignMenu, which holds the buttons updated by the arming-point state handler
        /// above.
        /// </summary>
        protected void ArmingPointTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            alarmZoneAssignMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Handlers on the same person node are cast to different interfaces:
        /// IBaseTreeNodeViewEvents for open, and ITreeNodeViewEvents for edit, delete and add. The
        /// node's handler must implement each one used, or that click throws InvalidCastException.
        /// </summary>
        private void BOpenAccessUserPersonItemClick(object sender, ItemClickEventArgs e)
        {
            ((IBaseTreeNodeViewEvents)TreeNodes.AccessUserPersonTreeNode.EventsHandler)?.OnOpenDocumentCommand();
        }

        private void BDeleteAccessUserPersonItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeViewEvents)TreeNodes.AccessUserPersonTreeNode.EventsHandler)?.OnDeleteCommand();
        }

        private void BEditAccessUserPersonItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeViewEvents)TreeNodes.AccessUserPersonTreeNode.EventsHandler)?.OnEditCommand();
        }

        /// <summary>
        /// Add on a person is sent through ITreeNodeViewEvents on the singular person node, not
        /// through a root interface on a plural node as the function-key assign handlers do.
        /// </summary>
        private void BAddAccessUserPersonItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeViewEvents)TreeNodes.AccessUserPersonTreeNode.EventsHandler)?.OnAddCommand();
        }

        /// <summary>
        /// No cast is made here, because the declared type of EventsHandler already exposes
        /// OnAssignAccessUserAssetCommand. A null handler still makes the click do nothing.
        /// </summary>
        private void BAccessUserPersonAccessUserAssetAssignItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessUserPersonTreeNode.EventsHandler?.OnAssignAccessUserAssetCommand();
        }

        private void AccessUserPersonCredentialTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessUserPersonCredentialMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Any code outside the six listed values reaches default and throws ApplicationException.
        /// </summary>
        private void AccessUserPersonCredentialTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 3:
                case 4:
                case 5:
                case 12:
                case 1045:
                case 1080:
                    this.bRemoveAssignedCredentialToAccessUserPerson.Enabled = IsEnabled(e.CommandState);
                    this.bRemoveAssignedCredentialToAccessUserPerson.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Removing a credential assignment casts the singular person-credential handler to
        /// ITreeNodeAssignViewEvents. That interface is separate from the edit and delete interface
        /// used elsewhere.
        /// </summary>
        private void BRemoveAssignedCredentialToAccessUserPersonItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)TreeNodes.AccessUserPersonCredentialTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }

        private void AccessUserAssetCredentialsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessUserAssetCredentialsMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Any code outside the five listed values throws ApplicationException.
        /// </summary>
        private void AccessUserAssetCredentialsTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 3:
                case 4:
                case 5:
                case 12:
                case 1025:
                    this.bAssignCredentialToAccessUserAsset.Enabled = IsEnabled(e.CommandState);
                    this.bAssignCredentialToAccessUserAsset.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Assigning a credential to an asset is sent to the plural credentials node without a
        /// cast. Removing one goes to the singular credential node below.
        /// </summary>
        private void BAssignCredentialToAccessUserAssetItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessUserAssetCredentialsTreeNode.EventsHandler?.OnAssignAccessCredentialCommand();
        }

        private void AccessUserAssetCredentialTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessUserAssetCredentialMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Any code not listed, including 1025, reaches default and throws.
        /// </summary>
        private void AccessUserAssetCredentialTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 3:
                case 4:
                case 5:
                case 12:
                case 1045:
                case 1080:
                    this.bRemoveAssignedCredentialToAccessUserAsset.Enabled = IsEnabled(e.CommandState);
                    this.bRemoveAssignedCredentialToAccessUserAsset.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Same remove-assignment routing as for persons, aimed at
        /// AccessUserAssetCredentialTreeNode.
        /// </summary>
        private void BRemoveAssignedCredentialToAccessUserAssetItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)TreeNodes.AccessUserAssetCredentialTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }

        /// <summary>
        /// Visitor credentials follow the person and asset pattern: assign goes to the plural node
        /// without a cast, and remove goes to the singular node cast to ITreeNodeAssignViewEvents.
        /// </summary>
        private void BAssignCredentialToAccessUserVisitorItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessUserVisitorCredentialsTreeNode.EventsHandler?.OnAssignAccessCredentialCommand();
        }

        private void BRemoveAssignedCredentialToAccessUserVisitorItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)TreeNodes.AccessUserVisitorCredentialTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }
        /// <summary>
        /// Only code 1045 drives a button here, the visitor's remove-assignment button. 1025, 1080
        /// and the shared codes 3, 4, 5 and 12 pass without effect, and any other code throws.
        /// </summary>
        private void AccessUserVisitorCredentialTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 1045:
                    bRemoveAssignedCredentialToAccessUserVisitor.Enabled = IsEnabled(e.CommandState);
                    bRemoveAssignedCredentialToAccessUserVisitor.Visibility = IsVisible(e.CommandState);
                    break;
                case 3:
                case 4:
                case 5:
                case 12:
                case 1025:
                case 1080:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens accessUserVisitorCredentialMenu, which holds the remove-assignment button whose
        /// state the handler above sets.
        /// </summary>
        private void AccessUserVisitorCredentialTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            accessUserVisitorCredentialMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Any code outside the five listed values throws ApplicationException.
        /// </summary>
        private void AccessUserVisitorCredentialsTreeNode_SetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 3:
                case 4:
                case 5:
                case 12:
                case 1025:
                    bAssignCredentialToAccessUserVisitor.Enabled = IsEnabled(e.CommandState);
                    bAssignCredentialToAccessUserVisitor.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// The plural visitor-credentials node has its own popup, separate from the
        /// single-credential menu above.
        /// </summary>
        private void AccessUserVisitorCredentialsTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            accessUserVisitorCredentialsMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Assigning a credential to a person goes to the plural
        /// AccessUserPersonCredentialsTreeNode handler without a cast, like the asset and visitor
        /// cases.
        /// </summary>
        private void BAssignCredentialToAccessUserPersonItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessUserPersonCredentialsTreeNode.EventsHandler?.OnAssignAccessCredentialCommand();
        }

        /// <summary>
        /// Any code outside the five listed values throws ApplicationException.
        /// </summary>
        private void AccessUserPersonCredentialsTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case 3:
                case 4:
                case 5:
                case 12:
                case 1025:
                    this.bAssignCredentialToAccessUserPerson.Enabled = IsEnabled(e.CommandState);
                    this.bAssignCredentialToAccessUserPerson.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AccessUserPersonCredentialsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessUserPersonCredentialsMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// The visitor node uses the same interface split as the person node:
        /// IBaseTreeNodeViewEvents for open and ITreeNodeViewEvents for edit and delete.
        /// </summary>
        private void BOpenAccessUserVisitorItemClick(object sender, ItemClickEventArgs e)
        {
            ((IBaseTreeNodeViewEvents)TreeNodes.AccessUserVisitorTreeNode.EventsHandler)?.OnOpenDocumentCommand();
        }

        private void BEditAccessUserVisitorItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeViewEvents)TreeNodes.AccessUserVisitorTreeNode.EventsHandler)?.OnEditCommand();
        }

        private void BDeleteAccessUserVisitorItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeViewEvents)TreeNodes.AccessUserVisitorTreeNode.EventsHandler)?.OnDeleteCommand();
        }

        /// <summary>
        /// Assigning an asset to a visitor calls the visitor node's handler directly, with no cast.
        /// A null handler skips the call.
        /// </summary>
        private void BAssignAssetToAccessUserVisitorItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessUserVisitorTreeNode.EventsHandler?.OnAssignAccessUserAssetCommand();
        }

        /// <summary>
        /// Opening a user group casts its handler to IBaseTreeNodeViewEvents. A handler of another
        /// type throws, and a null handler makes the click do nothing.
        /// </summary>
        private void BOpenAccessUserGroupItemClick(object sender, ItemClickEventArgs e)
        {
            ((IBaseTreeNodeViewEvents)TreeNodes.AccessUserGroupTreeNode.EventsHandler)?.OnOpenDocumentCommand();
        }
    }
}
