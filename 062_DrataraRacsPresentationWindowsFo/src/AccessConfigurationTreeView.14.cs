/*
 * Keeps the tree's DevExpress bar buttons and popup menus in step with the selected tree node, for
 * access points, alarm zones and their inputs, outputs and control commands, function keys,
 * displays, display lines, authentication policies and factor types, access rights groups, access
 * rights and access rules. Each node kind has a SetCommandState handler that receives one command
 * code and state per call and maps them to the Enabled and Visibility properties of one button
 * through IsEnabled and IsVisible. It also has a ContextMenu handler that opens that node's popup
 * at the cursor. The ItemClick handlers send button clicks back to the node's EventsHandler.
 * Several buttons and menus are shared between node kinds, so the most recent event decides what
 * they show.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Views.Core;
    using Dratara.Application.Views.FormView.Core;
    using Dratara.Application.Views.StandardView;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Domain.Common;
    using Dratara.Domain.Security;
    using Dratara.Infrastructure.Directories.DirectorySchema.Metadata;
    using Dratara.Racs.Application.Presenters.TreeView;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Domain.Access.Dto;
    using Dratara.Racs.Domain.Access.Model;
    using Dratara.Racs.Domain.Access.Repository;
    using Dratara.Racs.Domain.Configuration.Repository;
    using Dratara.Presentation.Utils.Visitor;
    using Dratara.Presentation.WindowsForms.TreeView.Core;
    using System;
    using System.Windows.Forms;
    using Dratara.Application.Commands;
    using Dratara.Infrastructure.Data.Validation;
    using Dratara.Infrastructure.Data.Validation.Factory;
    using Dratara.Presentation.WindowsForms.Core.Graphics;
    using Dratara.Racs.Application.Views.TreeView.Core;
    using Dratara.Presentation.Utils.Extensions;

    public partial class AccessConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, IAccessConfigurationTreeView 
    {
        #region Access Point

        /// <summary>
        /// Handles command state for the container node that holds access point function keys. Only
        /// AssignAccessPointFunctionKey changes a button here. The four generic codes are accepted
        /// and ignored, and any other code throws, so a command code newly raised by this node must
        /// be given a case before it reaches the view.
        /// </summary>
        private void AccessPointFunctionKeysTreeNode_SetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Create:
                case (int)CommandCode.Update:
                case (int)CommandCode.Delete:
                case (int)CommandCode.Open:
                    break;
                case (int)CommandCode.AssignAccessPointFunctionKey:
                    // Enabled and Visibility are each derived from the same state by IsEnabled and
                    // IsVisible, so every case sets both to keep the button's look and behaviour
                    // in agreement.
                    this.btnAccessPointFunctionKeyAssign.Enabled = this.IsEnabled(e.CommandState);
                    this.btnAccessPointFunctionKeyAssign.Visibility = this.IsVisible(e.CommandState);
                    break;
                default:
                    // Unlisted codes fail loudly instead of being dropped, which surfaces a
                    // mismatch between the node's commands and this mapping at the first state
                    // update.
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AccessPointFunctionKeysTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            // Control.MousePosition is in screen coordinates, so the menu opens where the cursor
            // is at the moment the node raises the event, not at the node's bounds.
            this.accessPointFunctionKeysMenu.ShowPopup(Control.MousePosition);
        }

        private void AccessPointFunctionKeyTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            accessPointFunctionKeyMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Handles command state for a single access point function key node. Its assign code is
        /// ignored here because assignment is driven from the container handler above.
        /// </summary>
        private void AccessPointFunctionKeyTreeNode_SetCommandStateInvoked(object sender,
            SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Create:
                case (int)CommandCode.Update:
                    // Create and Update both drive the edit button, so whichever of the two
                    // arrives later decides its state. For example, Create reported enabled
                    // followed by Update reported hidden leaves the button hidden.
                    this.btnAccessPointFunctionKeyEdit.Enabled = this.IsEnabled(e.CommandState);
                    this.btnAccessPointFunctionKeyEdit.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.RemoveAccessPointFunctionKey:
                    // Removal uses its own command code instead of the generic Delete, which this
                    // handler ignores.
                    this.btnAccessPointFunctionKeyDelete.Enabled = this.IsEnabled(e.CommandState);
                    this.btnAccessPointFunctionKeyDelete.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Delete:
                case (int)CommandCode.Open:
                case (int)CommandCode.AssignAccessPointFunctionKey:
                    break;
                default:
                    // Any code outside the six listed here throws, including the container's
                    // assign code if it is not matched above.
                    throw new ApplicationException("Unknown command");
            }
        }
        #endregion

        #region Alarm zones

        private void AlarmZoneTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // Opens the alarm zone popup at the current cursor position.
            alarmZoneMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Handles command state for an alarm zone node, where each of the five accepted codes
        /// controls its own button. No code is silently ignored, so anything outside Create,
        /// Update, Delete, SendRemoteCommand and Open throws.
        /// </summary>
        private void AlarmZoneTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Create:
                    this.bAlarmZoneAddAlarmZone.Enabled = this.IsEnabled(e.CommandState);
                    this.bAlarmZoneAddAlarmZone.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Update:
                    this.bEditAlarmZone.Enabled = this.IsEnabled(e.CommandState);
                    this.bEditAlarmZone.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Delete:
                    this.bDeleteAlarmZone.Enabled = this.IsEnabled(e.CommandState);
                    this.bDeleteAlarmZone.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.SendRemoteCommand:
                    // Remote commands have a separate button whose state comes only from
                    // SendRemoteCommand.
                    this.btnAlarmZoneRemoteCommand.Enabled = this.IsEnabled(e.CommandState);
                    this.btnAlarmZoneRemoteCommand.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Open:
                    this.bOpenAlarmZone.Enabled = this.IsEnabled(e.CommandState);
                    this.bOpenAlarmZone.Visibility = this.IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        #endregion

        #region Alarm zone input

        private void AlarmZoneInputTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // Opens the popup for a single alarm zone input at the cursor.
            alarmZoneInputMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Handles command state for a single alarm zone input. This follows the same pattern as
        /// the access point function key node: Create and Update share the edit button, and removal
        /// has a dedicated code.
        /// </summary>
        private void AlarmZoneInputTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Create:
                case (int)CommandCode.Update:
                    // The later of the Create and Update calls determines the edit button's final
                    // state.
                    this.btnAlarmZoneInputEdit.Enabled = this.IsEnabled(e.CommandState);
                    this.btnAlarmZoneInputEdit.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.RemoveAlarmZoneInput:
                    this.btnAlarmZoneInputDelete.Enabled = this.IsEnabled(e.CommandState);
                    this.btnAlarmZoneInputDelete.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Delete:
                case (int)CommandCode.Open:
                // The add code belongs to the inputs container, so it is accepted here without
                // effect.
                case (int)CommandCode.AddAlarmZoneInput:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AlarmZoneInputsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // Opens the popup for the alarm zone inputs container at the cursor.
            alarmZoneInputsMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Handles command state for the alarm zone inputs container. Only AddAlarmZoneInput
        /// affects a button, and the generic codes are ignored.
        /// </summary>
        private void AlarmZoneInputsTreeNodeSetCommandStateInvoked(object sender,
            SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Create:
                case (int)CommandCode.Update:
                case (int)CommandCode.Delete:
                case (int)CommandCode.Open:
                    break;
                case (int)CommandCode.AddAlarmZoneInput:
                    this.btnAlarmZoneInputAdd.Enabled = this.IsEnabled(e.CommandState);
                    this.btnAlarmZoneInputAdd.Visibility = this.IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        #endregion

        #region Alarm zone output		

        private void AlarmZoneOutputTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // Opens the popup for a single alarm zone output at the cursor.
            alarmZoneOutputMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Handles command state for a single alarm zone output. It mirrors the input handler, with
        /// the output-specific remove and add codes.
        /// </summary>
        private void AlarmZoneOutputTreeNodeSetCommandStateInvoked(object sender,
            SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Create:
                case (int)CommandCode.Update:
                    // Create and Update both write the edit button, so the last of them received
                    // wins.
                    this.btnAlarmZoneOutputEdit.Enabled = this.IsEnabled(e.CommandState);
                    this.btnAlarmZoneOutputEdit.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.RemoveAlarmZoneOutput:
                    this.btnAlarmZoneOutputDelete.Enabled = this.IsEnabled(e.CommandState);
                    this.btnAlarmZoneOutputDelete.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Delete:
                case (int)CommandCode.Open:
                // The add code is handled by the outputs container and is a no-op at item level.
                case (int)CommandCode.AddAlarmZoneOutput:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AlarmZoneOutputsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // Opens the popup for the alarm zone outputs container at the cursor.
            alarmZoneOutputsMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Handles command state for the alarm zone outputs container. Only AddAlarmZoneOutput maps
        /// to a button.
        /// </summary>
        private void AlarmZoneOutputsTreeNodeSetCommandStateInvoked(object sender,
            SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Create:
                case (int)CommandCode.Update:
                case (int)CommandCode.Delete:
                case (int)CommandCode.Open:
                    break;
                case (int)CommandCode.AddAlarmZoneOutput:
                    this.btnAlarmZoneOutputAdd.Enabled = this.IsEnabled(e.CommandState);
                    this.btnAlarmZoneOutputAdd.Visibility = this.IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        #endregion

        #region Alarm zone control commands

        private void AlarmZoneControlCommandTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // Opens the popup for a single alarm zone control command at the cursor.
            _alarmZoneControlCommandMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Handles command state for a single alarm zone control command. The edit button follows
        /// Create and Update, and delete follows the control-command-specific remove code.
        /// </summary>
        private void AlarmZoneControlCommandTreeNodeSetCommandStateInvoked(object sender,
            SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Create:
                case (int)CommandCode.Update:
                    // The edit button reflects whichever of Create and Update was reported last.
                    this._btnAlarmZoneControlCommandEdit.Enabled = this.IsEnabled(e.CommandState);
                    this._btnAlarmZoneControlCommandEdit.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.RemoveAlarmZoneControlCommand:
                    this._btnAlarmZoneControlCommandDelete.Enabled = this.IsEnabled(e.CommandState);
                    this._btnAlarmZoneControlCommandDelete.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Delete:
                case (int)CommandCode.Open:
                // The add code is owned by the container handler below and is ignored here.
                case (int)CommandCode.AddAlarmZoneControlCommand:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AlarmZoneControlCommandsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // Opens the popup for the control commands container at the cursor.
            _alarmZoneControlCommandsMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Handles command state for the control commands container. Only
        /// AddAlarmZoneControlCommand affects a button.
        /// </summary>
        private void AlarmZoneControlCommandsTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Create:
                case (int)CommandCode.Update:
                case (int)CommandCode.Delete:
                case (int)CommandCode.Open:
                    break;
                case (int)CommandCode.AddAlarmZoneControlCommand:
                    this._btnAlarmZoneControlCommandAdd.Enabled = this.IsEnabled(e.CommandState);
                    this._btnAlarmZoneControlCommandAdd.Visibility = this.IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        #endregion

        /// <summary>
        /// Sends an add click to the outputs container's handler. Containers expose
        /// IRootTreeNodeViewEvents for adding, while items expose ITreeNodeViewEvents for edit and
        /// delete. A null EventsHandler makes the click a no-op through ?., but because this is a
        /// direct cast, a handler of another type throws InvalidCastException.
        /// </summary>
        private void btnAlarmZoneOutputAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ((IRootTreeNodeViewEvents)TreeNodes.AlarmZoneOutputsTreeNode.EventsHandler)?.OnAddCommand();
        }

        /// <summary>
        /// Sends an edit click to the handler of the alarm zone output node held in TreeNodes.
        /// </summary>
        private void btnAlarmZoneOutputEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ((ITreeNodeViewEvents)TreeNodes.AlarmZoneOutputTreeNode.EventsHandler)?.OnEditCommand();
        }

        /// <summary>
        /// Sends a delete click to the same output node handler. Whether the item is actually
        /// removed is decided by that handler, not here.
        /// </summary>
        private void btnAlarmZoneOutputDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ((ITreeNodeViewEvents)TreeNodes.AlarmZoneOutputTreeNode.EventsHandler)?.OnDeleteCommand();
        }

        /// <summary>
        /// Sends an add click to the alarm zone inputs container's handler. It has the same null
        /// and cast behaviour as the output add handler.
        /// </summary>
        private void btnAlarmZoneInputAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ((IRootTreeNodeViewEvents)TreeNodes.AlarmZoneInputsTreeNode.EventsHandler)?.OnAddCommand();
        }

        /// <summary>
        /// Sends an edit click to the handler of the alarm zone input node held in TreeNodes.
        /// </summary>
        private void btnAlarmZoneInputEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ((ITreeNodeViewEvents)TreeNodes.AlarmZoneInputTreeNode.EventsHandler)?.OnEditCommand();
        }

        /// <summary>
        /// Sends a delete click to the alarm zone input node's handler.
        /// </summary>
        private void btnAlarmZoneInputDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ((ITreeNodeViewEvents)TreeNodes.AlarmZoneInputTreeNode.EventsHandler)?.OnDeleteCommand();
        }


        #region Function Key
        /// <summary>
        /// Handles command state for a single function key. Update, Delete and Open each own one
        /// button, and Create is ignored because adding is handled by the access controller
        /// function keys container.
        /// </summary>
        private void FunctionKeyTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Update:
                    this.bEditFunctionKey.Enabled = this.IsEnabled(e.CommandState);
                    this.bEditFunctionKey.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Delete:
                    this.bDeleteFunctionKey.Enabled = this.IsEnabled(e.CommandState);
                    this.bDeleteFunctionKey.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Open:
                    this.bOpenFunctionKey.Enabled = this.IsEnabled(e.CommandState);
                    this.bOpenFunctionKey.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Create:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void FunctionKeyTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // Opens the function key popup at the cursor.
            functionKeyMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Handles command state for the access controller function keys container. Create drives
        /// the add button and Open drives the open button, while Update and Delete have no
        /// container-level button.
        /// </summary>
        private void RootAccessControllerFunctionKeysTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Create:
                    this.bAddNewAccessControllerFunctionKeys.Enabled = this.IsEnabled(e.CommandState);
                    this.bAddNewAccessControllerFunctionKeys.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Update:
                case (int)CommandCode.Delete:
                    break;
                case (int)CommandCode.Open:
                    this.bOpenAccessControllerFunctionKeys.Enabled = this.IsEnabled(e.CommandState);
                    this.bOpenAccessControllerFunctionKeys.Visibility = this.IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void RootAccessControllerFunctionKeysTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // Opens the function keys container popup at the cursor.
            accessControllerFunctionKeysMenu.ShowPopup(Control.MousePosition);
        }
        #endregion

        #region Display
        /// <summary>
        /// Handles command state for a display node, using the same shape as the function key
        /// handler. Create is ignored because adding displays belongs to the displays container.
        /// </summary>
        private void DisplayTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Update:
                    this.btnEditDisplay.Enabled = this.IsEnabled(e.CommandState);
                    this.btnEditDisplay.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Delete:
                    this.btnDeleteDisplay.Enabled = this.IsEnabled(e.CommandState);
                    this.btnDeleteDisplay.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Open:
                    this.btnOpenDisplay.Enabled = this.IsEnabled(e.CommandState);
                    this.btnOpenDisplay.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Create:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void DisplayTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // Opens the display popup at the cursor.
            displayMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Handles command state for the access controller displays container. Only Create and Open
        /// map to buttons, and any code outside the four generic ones throws.
        /// </summary>
        private void RootAccessControllerDisplaysTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Create:
                    this.btnAddDisplay.Enabled = this.IsEnabled(e.CommandState);
                    this.btnAddDisplay.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Update:
                case (int)CommandCode.Delete:
                    break;
                case (int)CommandCode.Open:
                    this.btnOpenDisplays.Enabled = this.IsEnabled(e.CommandState);
                    this.btnOpenDisplays.Visibility = this.IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void RootAccessControllerDisplaysTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // Opens the displays container popup at the cursor.
            displayRootMenu.ShowPopup(Control.MousePosition);
        }
        #endregion

        #region DisplayLine
        /// <summary>
        /// Handles command state for a display line. Only Update maps to a button, so a display
        /// line can be edited from here but has no create, delete or open button.
        /// </summary>
        private void DisplayLineTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Update:
                    this.btnEditDisplayLine.Enabled = this.IsEnabled(e.CommandState);
                    this.btnEditDisplayLine.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Create:
                case (int)CommandCode.Delete:
                case (int)CommandCode.Open:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void DisplayLineTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // Opens the display line popup at the cursor.
            displayLinePopupMenu.ShowPopup(Control.MousePosition);
        }
        #endregion

        #region Authentication policy
        /// <summary>
        /// Handles command state for an authentication policy node. The open, edit and delete
        /// buttons follow the reported state, but the root add button is forced off.
        /// </summary>
        private void AuthenticationPolicyTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Create:
                    // Create ignores e.CommandState and always disables and hides the root add
                    // button. Selecting a policy therefore hides that button even if the node
                    // reports it as available.
                    this.bAddRootAuthenticationPolicy.Enabled = false;
                    this.bAddRootAuthenticationPolicy.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                case (int)CommandCode.Update:
                    this.bEditAuthenticationPolicy.Enabled = this.IsEnabled(e.CommandState);
                    this.bEditAuthenticationPolicy.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Delete:
                    this.bDeleteAuthenticationPolicy.Enabled = this.IsEnabled(e.CommandState);
                    this.bDeleteAuthenticationPolicy.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Open:
                    this.bOpenAuthenticationPolicy.Enabled = this.IsEnabled(e.CommandState);
                    this.bOpenAuthenticationPolicy.Visibility = this.IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        #endregion

        #region Authentication factor type
        /// <summary>
        /// Opens the authentication factor type popup at the cursor.
        /// </summary>
        private void AuthenticationFactorTypeTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            authenticationFactorTypeMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// Handles command state for an authentication factor type node. It uses the same mapping
        /// as the policy handler, including a forced-off add button.
        /// </summary>
        private void AuthenticationFactorTypeTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Create:
                    // Regardless of the reported state, Create disables the root add button and
                    // sets it to Never.
                    this.bAddRootAuthenticationFactorType.Enabled = false;
                    this.bAddRootAuthenticationFactorType.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                case (int)CommandCode.Update:
                    this.bEditAuthenticationFactorType.Enabled = this.IsEnabled(e.CommandState);
                    this.bEditAuthenticationFactorType.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Delete:
                    this.bDeleteAuthenticationFactorType.Enabled = this.IsEnabled(e.CommandState);
                    this.bDeleteAuthenticationFactorType.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Open:
                    this.bOpenAuthenticationFactorType.Enabled = this.IsEnabled(e.CommandState);
                    this.bOpenAuthenticationFactorType.Visibility = this.IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        #endregion

        #region Access rights group
        private void AccessRightsGroupTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // Opens the access rights group popup at the cursor.
            accessRightsGroupMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Handles command state for an access rights group. Besides the generic codes, it drives
        /// the buttons for assigning rights to the group and for assigning the group to a
        /// credential.
        /// </summary>
        private void AccessRightsGroupTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Update:
                    this.bEditAccessRightsGroup.Enabled = this.IsEnabled(e.CommandState);
                    this.bEditAccessRightsGroup.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Delete:
                    this.bDeleteAccessRightsGroup.Enabled = this.IsEnabled(e.CommandState);
                    this.bDeleteAccessRightsGroup.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Open:
                // Open and CustomCommand both write the open button, so the later call decides it.
                // For example, Open reported enabled followed by CustomCommand reported hidden
                // leaves the button hidden.
                case (int)CommandCode.CustomCommand:
                    this.bOpenAccessRightsGroup.Enabled = this.IsEnabled(e.CommandState);
                    this.bOpenAccessRightsGroup.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Assign:
                    this.bAssignAccessRightsToGroup.Enabled = this.IsEnabled(e.CommandState);
                    this.bAssignAccessRightsToGroup.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.HardAssign:
                    // HardAssign is the code that controls the button for assigning the group to a
                    // credential.
                    this.btnAssignAccessRightsGroupToCredential.Enabled = this.IsEnabled(e.CommandState);
                    this.btnAssignAccessRightsGroupToCredential.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Create:
                // These four codes are accepted from a group node without effect. Listing them
                // keeps them from reaching the throwing default.
                case (int)CommandCode.Grant:
                case (int)CommandCode.AssignAccessRightsGroupToPersons:
                case (int)CommandCode.AssignAccessRightsGroupToTemplates:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        #endregion

        #region Access rights
        private void AccessRightsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // Opens the access rights popup at the cursor.
            accessRightsMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Handles command state for an access rights node. Because it is protected virtual, a
        /// derived view can override it, and a method-group subscription then calls the override
        /// instead of this mapping.
        /// </summary>
        protected virtual void AccessRightsTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Create:
                    // Create ignores the reported state and always disables and hides the add
                    // button while an access rights node raises state.
                    this.bAddNewAccessRights.Enabled = false;
                    this.bAddNewAccessRights.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                case (int)CommandCode.Update:
                    this.bEditAccessRights.Enabled = this.IsEnabled(e.CommandState);
                    this.bEditAccessRights.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Delete:
                    this.bDeleteAccessRights.Enabled = this.IsEnabled(e.CommandState);
                    this.bDeleteAccessRights.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Open:
                    this.bOpenAccessRights.Enabled = this.IsEnabled(e.CommandState);
                    this.bOpenAccessRights.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Grant:
                    // Enabled comes from IsEnabled as usual, but visibility is decided by the
                    // check below instead of IsVisible.
                    this.btnRemoveAccessRightsFromGroup.Enabled = this.IsEnabled(e.CommandState);
                    // Only the Hidden state gives Never, and every other state, including one that
                    // disables the button, gives Always. A disabled Grant therefore leaves the
                    // remove button shown but greyed out.
                    if (e.CommandState == Dratara.Application.Commands.CommandState.Hidden)
                    {
                        this.btnRemoveAccessRightsFromGroup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    }
                    else
                    {
                        this.btnRemoveAccessRightsFromGroup.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                    break;
                case (int)CommandCode.AssignAccessRightsToPersons:
                    // The AssignAccessRightsToPersons code drives
                    // btnAssignAccessRightsToCredentials.
                    this.btnAssignAccessRightsToCredentials.Enabled = this.IsEnabled(e.CommandState);
                    this.btnAssignAccessRightsToCredentials.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.AssignAccessRightsToTemplates:
                    // The AssignAccessRightsToTemplates code drives
                    // btnAssignAccessRightsToPersons.
                    this.btnAssignAccessRightsToPersons.Enabled = this.IsEnabled(e.CommandState);
                    this.btnAssignAccessRightsToPersons.Visibility = this.IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        #endregion

        #region Access rule

        /// <summary>
        /// Handles command state for a negative access rule. The rule edit and delete buttons are
        /// shared with the positive rule handler below, so the last rule node to report state
        /// decides what they show.
        /// </summary>
        private void AccessNegativeRuleTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Update:
                    this.bAccessRightsRuleEdit.Enabled = this.IsEnabled(e.CommandState);
                    this.bAccessRightsRuleEdit.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Delete:
                    this.bAccessRightsRuleDelete.Enabled = this.IsEnabled(e.CommandState);
                    this.bAccessRightsRuleDelete.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Create:
                case (int)CommandCode.Open:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AccessNegativeRuleTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // Negative and positive rule nodes open the same accessRightsRuleMenu, so one menu
            // serves both rule kinds.
            accessRightsRuleMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Handles command state for a positive access rule, using the same mapping and the same
        /// shared buttons as the negative rule handler. Create and Open are ignored at rule level.
        /// </summary>
        private void AccessPositiveRuleTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Update:
                    this.bAccessRightsRuleEdit.Enabled = this.IsEnabled(e.CommandState);
                    this.bAccessRightsRuleEdit.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Delete:
                    this.bAccessRightsRuleDelete.Enabled = this.IsEnabled(e.CommandState);
                    this.bAccessRightsRuleDelete.Visibility = this.IsVisible(e.CommandState);
                    break;
                case (int)CommandCode.Create:
                case (int)CommandCode.Open:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AccessPositiveRuleTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // Opens the shared rule popup at the cursor, the same menu used for negative rules.
            accessRightsRuleMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Handles command state for the positive rules container. Only Create matters, and it
        /// drives the new-rule button shared with the negative rules container.
        /// </summary>
        private void AccessRightsPositiveRulesTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Create:
                    // bAccessRightsMenuNewRule is also written by the negative rules handler, so
                    // its state reflects whichever container reported Create last.
                    bAccessRightsMenuNewRule.Enabled = this.IsEnabled(e.CommandState);
                    bAccessRightsMenuNewRule.Visibility = this.IsVisible(e.CommandState);

                    break;
                case (int)CommandCode.Update:
                case (int)CommandCode.Delete:
                case (int)CommandCode.Open:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AccessRightsPositiveRulesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // Opens the rules container popup at the cursor.
            accessRightsRulesMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Handles command state for the negative rules container, using the same mapping as the
        /// positive container. Its Create state overwrites the shared new-rule button, and any code
        /// outside the four generic ones throws.
        /// </summary>
        private void AccessRightsNegativeRulesTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (int)CommandCode.Create:
                    bAccessRightsMenuNewRule.Enabled = this.IsEnabled(e.CommandState);
                    bAccessRightsMenuNewRule.Visibility = this.IsVisible(e.CommandState);

                    break;
                case (int)CommandCode.Update:
                case (int)CommandCode.Delete:
                case (int)CommandCode.Open:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        #endregion
    }
}
