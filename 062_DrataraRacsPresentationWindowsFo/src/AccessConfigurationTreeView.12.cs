/*
 * Handles command-state and context-menu callbacks for the nodes of the access-configuration tree,
 * one pair of handlers per node kind. Each state handler receives a command and its CommandState,
 * and switches on the command code to copy that state onto the matching bar items: Enabled through
 * IsEnabled and Visibility through IsVisible. A few cases override that mapping and force an item
 * hidden or disabled. Each context-menu handler opens that node kind's DevExpress popup menu at
 * the current screen cursor position. Every state handler throws on a command code it does not
 * list, so each command a node reports must have a case, even one that does nothing.
 */
#region Using Directives

using System;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using TreeNode = Dratara.Application.Views.TreeView.Core.TreeNode;

using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.Common.ElementHost;

using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Racs.Application.Commands;
using Dratara.Racs.Application.Views.TreeView;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Views {
    public partial class AccessConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView,
                                                       IAccessConfigurationTreeView {
        #region TreeView handlers

        #region Access rights

        #region Basic

        /// <summary>
        /// Mirrors the state of each command on the basic access-rights root node onto its bar
        /// items. A command's state is applied only to the items listed in its case.
        /// </summary>
        void RootAccessRightsBasicTreeNodeSetCommandStateInvoked(object sender,
                                                                 TreeNode.SetCommandStateEventArgs e) {
            // CommandCode values are compared as case labels, so each must be a compile-time
            // constant; two commands sharing a code would not compile here.
            switch (e.Command.CommandCode) {
            case AccessRightsBasicAddCommand.CommandCode:
                // The chained assignment gives both "add new" and "add based on" the same state,
                // so they are always enabled or disabled together. For example, a disabled add
                // command turns off both items.
                bRootAddNewAccessRightsBasic.Enabled = bRootAddNewAccessRightsBaseOnBasic.Enabled = IsEnabled(e.CommandState);
                bRootAddNewAccessRightsBasic.Visibility = bRootAddNewAccessRightsBaseOnBasic.Visibility = IsVisible(e.CommandState);
                break;
            // Edit and delete are reported for this node but have no root-menu item, so they are
            // accepted and ignored; without these labels they would fall through to the throw
            // below.
            case AccessRightsBasicEditCommand.CommandCode:
            case AccessRightsBasicDeleteCommand.CommandCode:
                break;
            case AccessRightsBasicOpenCommand.CommandCode:
                bRootOpenAccessRightsBasic.Enabled = IsEnabled(e.CommandState);
                bRootOpenAccessRightsBasic.Visibility = IsVisible(e.CommandState);
                break;

            // A command code missing from the list above raises ApplicationException. Adding a new
            // command to the node therefore also needs a case here.
            default:
                throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the basic access-rights root menu. MousePosition is the cursor in screen
        /// coordinates, which is the point ShowPopup expects, so the menu appears where the user
        /// right-clicked.
        /// </summary>
        void RootAccessRightsBasicTreeNodeContextMenuInvoked(object sender,
                                                             EventArgs e) {
            accessRightsBasicRootMenu.ShowPopup(MousePosition);
        }

        #endregion

        #region Advanced

        /// <summary>
        /// Same scheme as the basic handler, applied to the advanced access-rights root node's
        /// items.
        /// </summary>
        void RootAccessRightsAdvancedTreeNodeSetCommandStateInvoked(object sender,
                                                                    TreeNode.SetCommandStateEventArgs e) {
            switch (e.Command.CommandCode) {
            case AccessRightsAdvancedAddCommand.CommandCode:
                // "Add new" and "add based on" for advanced rights share one state through the
                // chained assignment.
                bRootAddNewAccessRightsAdvanced.Enabled = bRootAddNewAccessRightsBaseOnAdvanced.Enabled = IsEnabled(e.CommandState);
                bRootAddNewAccessRightsAdvanced.Visibility = bRootAddNewAccessRightsBaseOnAdvanced.Visibility = IsVisible(e.CommandState);
                break;
            case AccessRightsAdvancedEditCommand.CommandCode:
            case AccessRightsAdvancedDeleteCommand.CommandCode:
                break;
            case AccessRightsAdvancedOpenCommand.CommandCode:
                bRootOpenAccessRightsAdvanced.Enabled = IsEnabled(e.CommandState);
                bRootOpenAccessRightsAdvanced.Visibility = IsVisible(e.CommandState);
                break;

            default:
                throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the advanced access-rights root menu at the cursor's screen position.
        /// </summary>
        void RootAccessRightsAdvancedTreeNodeContextMenuInvoked(object sender,
                                                                EventArgs e) {
            accessRightsAdvancedRootMenu.ShowPopup(MousePosition);
        }

        #endregion

        #endregion

        #region Access right groups

        /// <summary>
        /// Maps access-right-group commands to the group root menu items. Unlike the rights roots,
        /// the add command drives a single item.
        /// </summary>
        void RootAccessRightsGroupsTreeNodeSetCommandStateInvoked(object sender,
                                                                  TreeNode.SetCommandStateEventArgs e) {
            switch (e.Command.CommandCode) {
            case AccessRightsGroupAddCommand.CommandCode:
                bRootAddNewAccessRightsGroup.Enabled = IsEnabled(e.CommandState);
                bRootAddNewAccessRightsGroup.Visibility = IsVisible(e.CommandState);
                break;
            case AccessRightsGroupEditCommand.CommandCode:
            case AccessRightsGroupDeleteCommand.CommandCode:
                break;
            // The open command drives only the open item; edit and delete above are accepted
            // without effect.
            case AccessRightsGroupOpenCommand.CommandCode:
                btnRootOpenAccessRightsGroup.Enabled = IsEnabled(e.CommandState);
                btnRootOpenAccessRightsGroup.Visibility = IsVisible(e.CommandState);
                break;

            default:
                throw new ApplicationException("Unknown command");
            }
        }

        void RootAccessRightsGroupsTreeNodeContextMenuInvoked(object sender,
                                                              EventArgs e) {
            accessRightsGroupRootMenu.ShowPopup(MousePosition);
        }

        #endregion

        #region Calendars and Schedule

        #region Calendars

        /// <summary>
        /// Maps calendar root commands onto the calendar root menu items.
        /// </summary>
        void RootCalendarsTreeNodeSetCommandStateInvoked(object sender,
                                                         TreeNode.SetCommandStateEventArgs e) {
            switch (e.Command.CommandCode) {
            case CalendarAddCommand.CommandCode:
                // As with access rights, "add new calendar" and "add based on" always share the
                // add command's state.
                bRootAddNewCalendar.Enabled = bRootAddNewCalendarBaseOn.Enabled = IsEnabled(e.CommandState);
                bRootAddNewCalendar.Visibility = bRootAddNewCalendarBaseOn.Visibility = IsVisible(e.CommandState);
                break;
            case CalendarEditCommand.CommandCode:
            case CalendarDeleteCommand.CommandCode:
                break;
            case CalendarOpenCommand.CommandCode:
                bRootOpenCalendar.Enabled = IsEnabled(e.CommandState);
                bRootOpenCalendar.Visibility = IsVisible(e.CommandState);
                break;

            default:
                throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the calendar root menu at the cursor's screen position.
        /// </summary>
        void RootCalendarsTreeNodeContextMenuInvoked(object sender,
                                                     EventArgs e) {
            calendarRootMenu.ShowPopup(MousePosition);
        }

        #endregion

        #region Schedule

        /// <summary>
        /// Maps schedule root commands onto the schedule root menu items.
        /// </summary>
        void RootSchedulesTreeNodeSetCommandStateInvoked(object sender,
                                                         TreeNode.SetCommandStateEventArgs e) {
            switch (e.Command.CommandCode) {
            case ScheduleAddCommand.CommandCode:
                bRootAddNewSchedule.Enabled = bRootAddNewScheduleBaseOn.Enabled = IsEnabled(e.CommandState);
                bRootAddNewSchedule.Visibility = bRootAddNewScheduleBaseOn.Visibility = IsVisible(e.CommandState);
                break;
            case ScheduleEditCommand.CommandCode:
            case ScheduleDeleteCommand.CommandCode:
                break;
            case ScheduleOpenCommand.CommandCode:
                // The open command controls two items: the open item and the preview item. Preview
                // therefore has no state of its own and is enabled and shown exactly when open is.
                bRootOpenSchedule.Enabled = bRootSchedulesPreview.Enabled = IsEnabled(e.CommandState);
                bRootOpenSchedule.Visibility = bRootSchedulesPreview.Visibility = IsVisible(e.CommandState);
                break;

            default:
                throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the schedule root menu at the cursor's screen position.
        /// </summary>
        void RootSchedulesTreeNodeContextMenuInvoked(object sender,
                                                     EventArgs e) {
            scheduleRootMenu.ShowPopup(MousePosition);
        }

        #endregion

        #endregion

        #region Composite commands

        /// <summary>
        /// Maps composite-command root commands onto the add and open items; edit and delete are
        /// accepted and ignored.
        /// </summary>
        void RootCompositeCommandsTreeNodeSetCommandStateInvoked(object sender,
                                                                 TreeNode.SetCommandStateEventArgs e) {
            switch (e.Command.CommandCode) {
            case CompositeCommandAddCommand.CommandCode:
                btnCompositeCommandRootAdd.Enabled = IsEnabled(e.CommandState);
                btnCompositeCommandRootAdd.Visibility = IsVisible(e.CommandState);
                break;
            case CompositeCommandEditCommand.CommandCode:
            case CompositeCommandDeleteCommand.CommandCode:
                break;
            case CompositeCommandOpenCommand.CommandCode:
                btnCompositeCommandRootOpen.Enabled = IsEnabled(e.CommandState);
                btnCompositeCommandRootOpen.Visibility = IsVisible(e.CommandState);
                break;

            default:
                throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the composite-command root menu at the cursor's screen position.
        /// </summary>
        void RootCompositeCommandsTreeNodeContextMenuInvoked(object sender,
                                                             EventArgs e) {
            compositeCommandRootMenu.ShowPopup(MousePosition);
        }

        #endregion

        #region VirtualControllerServer 

        /// <summary>
        /// Maps virtual-controller-server root commands onto the add and open items. Edit and
        /// delete have no item on this root.
        /// </summary>
        void RootVirtualControllerServersTreeNodeSetCommandStateInvoked(object sender,
                                                                        TreeNode.SetCommandStateEventArgs e) {
            switch (e.Command.CommandCode) {
            case VirtualControllerServerAddCommand.CommandCode:
                _btnVirtualControllerServerRootAdd.Enabled = IsEnabled(e.CommandState);
                _btnVirtualControllerServerRootAdd.Visibility = IsVisible(e.CommandState);
                break;
            case VirtualControllerServerEditCommand.CommandCode:
            case VirtualControllerServerDeleteCommand.CommandCode:
                break;
            case VirtualControllerServerOpenCommand.CommandCode:
                _btnVirtualControllerServerRootOpen.Enabled = IsEnabled(e.CommandState);
                _btnVirtualControllerServerRootOpen.Visibility = IsVisible(e.CommandState);
                break;

            default:
                throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the virtual-controller-server root menu at the cursor's screen position.
        /// </summary>
        void RootVirtualControllerServersTreeNodeContextMenuInvoked(object sender,
                                                                    EventArgs e) {
            _virtualControllerServerRootMenu.ShowPopup(MousePosition);
        }

        #endregion

        #region Communication Servers

        /// <summary>
        /// Opens the communication-servers root menu at the cursor's screen position.
        /// </summary>
        void RootCommunicationServersTreeNodeContextMenuInvoked(object sender,
                                                          EventArgs e) {
            _communicationServersRootPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Maps communication-server root commands onto their items. Besides add and open, this
        /// root also carries configuration-dump and firmware-update items, each driven by its own
        /// command.
        /// </summary>
        void RootCommunicationServersTreeNodeSetCommandStateInvoked(object sender,
                                                              TreeNode.SetCommandStateEventArgs e) {
            switch (e.Command.CommandCode) {
            case CommunicationServerAddCommand.CommandCode:
                _btnCommunicationServerAdd.Enabled = IsEnabled(e.CommandState);
                _btnCommunicationServerAdd.Visibility = IsVisible(e.CommandState);
                break;
            case CommunicationServerOpenCommand.CommandCode:
                _btnCommunicationServersOpen.Enabled = IsEnabled(e.CommandState);
                _btnCommunicationServersOpen.Visibility = IsVisible(e.CommandState);
                break;
            // The dump and firmware-update items follow only their own commands, so one can be
            // disabled while add and open stay enabled.
            case CommunicationServerDumpConfigurationCommand.CommandCode:
                _btnRootCommunicationServersConfigurationDump.Enabled = IsEnabled(e.CommandState);
                _btnRootCommunicationServersConfigurationDump.Visibility = IsVisible(e.CommandState);
                break;
            case CommunicationServerUpdateFirmwareCommand.CommandCode:
                _btnRootCommunicationServersUpdateFirmware.Enabled = IsEnabled(e.CommandState);
                _btnRootCommunicationServersUpdateFirmware.Visibility = IsVisible(e.CommandState);
                break;
            // Edit and delete are listed last but still must be present. Omitting them would make
            // the default case throw when the node reports them.
            case CommunicationServerEditCommand.CommandCode:
            case CommunicationServerDeleteCommand.CommandCode:
                break;
            default:
                throw new ApplicationException("Unknown command");
            }
        }

        #endregion

        #region Networks

        /// <summary>
        /// Opens the network root menu at the cursor's screen position.
        /// </summary>
        void RootNetworksTreeNodeContextMenuInvoked(object sender,
                                              EventArgs e) {
            _networkRootMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Maps network root commands onto their items. This root adds dump-configuration,
        /// firmware-update and controller-creation-wizard items, each driven by its own command
        /// code.
        /// </summary>
        void RootNetworksTreeNodeSetCommandStateInvoked(object sender,
                                                  TreeNode.SetCommandStateEventArgs e) {
            switch (e.Command.CommandCode) {
            case NetworkAddCommand.CommandCode:
                _btnRootAddNewNetwork.Enabled = IsEnabled(e.CommandState);
                _btnRootAddNewNetwork.Visibility = IsVisible(e.CommandState);
                break;
            case NetworkOpenCommand.CommandCode:
                _btnRootOpenNetwork.Enabled = IsEnabled(e.CommandState);
                _btnRootOpenNetwork.Visibility = IsVisible(e.CommandState);
                break;
            case NetworkDumpConfigurationCommand.CommandCode:
                _btnRootNetworkSendConfigurationDump.Enabled = IsEnabled(e.CommandState);
                _btnRootNetworkSendConfigurationDump.Visibility = IsVisible(e.CommandState);
                break;
            case NetworkUpdateFirmwareCommand.CommandCode:
                _btnRootNetworkUpdateFirmware.Enabled = IsEnabled(e.CommandState);
                _btnRootNetworkUpdateFirmware.Visibility = IsVisible(e.CommandState);
                break;
            // The wizard item has its own command, so its state is independent of the add item's
            // state.
            case NetworkRootShowControllerCreationWizardCommand.CommandCode:
                _btnNetworkRootShowControllerCreationWizard.Enabled = IsEnabled(e.CommandState);
                _btnNetworkRootShowControllerCreationWizard.Visibility = IsVisible(e.CommandState);
                break;
            case NetworkEditCommand.CommandCode:
            case NetworkDeleteCommand.CommandCode:
                break;
            default:
                throw new ApplicationException("Unknown command");
            }
        }

        #endregion

        #region Fingerprint Devices

        /// <summary>
        /// Maps fingerprint-device root commands onto add, open and send-configuration items; edit
        /// and delete are ignored.
        /// </summary>
        void RootFingerprintDevicesTreeNodeSetCommandStateInvoked(object sender,
                                                                  TreeNode.SetCommandStateEventArgs e) {
            switch (e.Command.CommandCode) {
            case FingerprintDeviceAddCommand.CommandCode:
                bRootAddFingerprintDevice.Enabled = IsEnabled(e.CommandState);
                bRootAddFingerprintDevice.Visibility = IsVisible(e.CommandState);
                break;
            case FingerprintDeviceOpenCommand.CommandCode:
                bRootOpenFingerprintDevice.Enabled = IsEnabled(e.CommandState);
                bRootOpenFingerprintDevice.Visibility = IsVisible(e.CommandState);
                break;
            // Send-configuration is driven by its own command, so sending can be blocked while
            // adding and opening stay available.
            case FingerprintDeviceSendConfigurationCommand.CommandCode:
                btnSendConfigurationToFingerprintDevices.Enabled = IsEnabled(e.CommandState);
                btnSendConfigurationToFingerprintDevices.Visibility = IsVisible(e.CommandState);
                break;
            case FingerprintDeviceEditCommand.CommandCode:
            case FingerprintDeviceDeleteCommand.CommandCode:
                break;
            default:
                throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the fingerprint-device root menu at the cursor's screen position.
        /// </summary>
        void RootFingerprintDevicesTreeNodeContextMenuInvoked(object sender,
                                                              EventArgs e) {
            fingerprintDeviceRootMenu.ShowPopup(MousePosition);
        }

        #endregion

        #region Access permission

        #region Access Credential

        /// <summary>
        /// Opens the access-credential menu at the cursor's screen position.
        /// </summary>
        void AccessCredentialTreeNodeContextMenuInvoked(object sender,
                                                     EventArgs e) {
            _accessCredentialMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Maps access-credential commands onto the credential menu items. Several cases hide an
        /// item outright when the command is disabled, rather than leaving the visibility that
        /// IsVisible returns.
        /// </summary>
        void AccessCredentialTreeNodeSetCommandStateInvoked(object sender,
                                                         TreeNode.SetCommandStateEventArgs e) {
            switch (e.Command.CommandCode) {
            case AccessCredentialAddCommand.CommandCode:
                // The add item ignores the reported state: it is always disabled and never shown
                // from this node.
                _bAddNewAccessCredential.Enabled = false;
                _bAddNewAccessCredential.Visibility = BarItemVisibility.Never;
                break;
            case AccessCredentialEditCommand.CommandCode:
                _btnShowPresentAccessPreview.Visibility = BarItemVisibility.Always;

                // The edit command's state is applied to three items: edit, assign user and
                // present-access preview. All three follow one state.
                _bEditAccessCredential.Enabled = IsEnabled(e.CommandState);
                _bEditAccessCredential.Visibility = IsVisible(e.CommandState);

                _btnAccessCredentialAssignAccesUser.Enabled = IsEnabled(e.CommandState);
                _btnAccessCredentialAssignAccesUser.Visibility = IsVisible(e.CommandState);

                _btnShowPresentAccessPreview.Enabled = IsEnabled(e.CommandState);
                _btnShowPresentAccessPreview.Visibility = IsVisible(e.CommandState);

                // A Disabled state forces all three items to Never, whatever IsVisible returned,
                // so a disabled edit command removes them from the menu instead of greying them
                // out.
                if (e.CommandState == CommandState.Disabled) {
                    _bEditAccessCredential.Visibility = BarItemVisibility.Never;
                    _btnAccessCredentialAssignAccesUser.Visibility = BarItemVisibility.Never;
                    _btnShowPresentAccessPreview.Visibility = BarItemVisibility.Never;
                }
                break;
            // The anti-passback reset item follows its own command, and it too is hidden when that
            // command is Disabled.
            case AccessCredentialResetAPBCommand.CommandCode:
                _btnResetCredentialAPB.Enabled = IsEnabled(e.CommandState);
                _btnResetCredentialAPB.Visibility = IsVisible(e.CommandState);
                if (e.CommandState == CommandState.Disabled) {
                    _btnResetCredentialAPB.Visibility = BarItemVisibility.Never;
                }
                break;
            // Delete follows the same rule: a Disabled state hides the item instead of showing it
            // greyed out.
            case AccessCredentialDeleteCommand.CommandCode:
                _bDeleteAccessCredential.Enabled = IsEnabled(e.CommandState);
                _bDeleteAccessCredential.Visibility = IsVisible(e.CommandState);
                if (e.CommandState == CommandState.Disabled) {
                    _bDeleteAccessCredential.Visibility = BarItemVisibility.Never;
                }
                break;
            // Open and add-new-factor take the plain IsEnabled and IsVisible mapping, with no
            // forced hiding.
            case AccessCredentialOpenCommand.CommandCode:
                _bOpenAccessCredential.Enabled = IsEnabled(e.CommandState);
                _bOpenAccessCredential.Visibility = IsVisible(e.CommandState);
                break;
            case AccessCredentialAddNewFactorCommand.CommandCode:
                _bCredentialAddNewFactor.Enabled = IsEnabled(e.CommandState);
                _bCredentialAddNewFactor.Visibility = IsVisible(e.CommandState);
                break;
            // The set and read usage-limit items each follow their own command, and each is hidden
            // when its command is Disabled.
            case AccessCredentialSetUsageLimit.CommandCode:
                _btnSetCredentialUsageLimits.Enabled = IsEnabled(e.CommandState);
                _btnSetCredentialUsageLimits.Visibility = IsVisible(e.CommandState);
                if (e.CommandState == CommandState.Disabled) {
                    _btnSetCredentialUsageLimits.Visibility = BarItemVisibility.Never;
                }
                break;
            case AccessCredentialReadUsageLimit.CommandCode:
                _btnReadCredentialUsageLimits.Enabled = IsEnabled(e.CommandState);
                _btnReadCredentialUsageLimits.Visibility = IsVisible(e.CommandState);
                if (e.CommandState == CommandState.Disabled) {
                    _btnReadCredentialUsageLimits.Visibility = BarItemVisibility.Never;
                }
                break;
            default:
                throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the credential authentication-factor menu at the cursor's screen position.
        /// </summary>
        void CredentialAuthenticationFactorTreeNodeContextMenuInvoked(object sender,
                                                          EventArgs e) {
            credentialFactorMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Maps authentication-factor commands onto edit and delete items. On this node, add and
        /// open are the ignored commands.
        /// </summary>
        void CredentialAuthenticationFactorTreeNodeSetCommandStateInvoked(object sender,
                                                                    TreeNode.SetCommandStateEventArgs e) {
            switch (e.Command.CommandCode) {
            case CredentialAuthenticationFactorEditCommand.CommandCode:
                bEditCredentialAuthenticationFactor.Enabled = IsEnabled(e.CommandState);
                bEditCredentialAuthenticationFactor.Visibility = IsVisible(e.CommandState);
                break;
            case CredentialAuthenticationFactorDeleteCommand.CommandCode:
                bDeleteCredentialAuthenticationFactor.Enabled = IsEnabled(e.CommandState);
                bDeleteCredentialAuthenticationFactor.Visibility = IsVisible(e.CommandState);
                break;
            // Add and open are accepted without effect. They must stay listed so the default case
            // does not throw.
            case CredentialAuthenticationFactorAddCommand.CommandCode:
            case CredentialAuthenticationFactorOpenCommand.CommandCode:
                break;

            default:
                throw new ApplicationException("Unknown command");
            }
        }

        #endregion

        #region Access User Group

        /// <summary>
        /// Opens the access-user-group menu at the cursor's screen position.
        /// </summary>
        void AccessUserGroupTreeNodeContextMenuInvoked(object sender,
                                            EventArgs e) {
            accessUserGroupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Maps access-user-group commands onto the group menu. Every command listed here drives
        /// its own item, including adding a person, an asset or a visitor to the group.
        /// </summary>
        void AccessUserGroupTreeNodeSetCommandStateInvoked(object sender,
                                            TreeNode.SetCommandStateEventArgs e) {
            switch (e.Command.CommandCode) {
            case AccessUserGroupAddCommand.CommandCode:
                bAddNewAccessUserGroup.Enabled = IsEnabled(e.CommandState);
                bAddNewAccessUserGroup.Visibility = IsVisible(e.CommandState);
                break;
            case AccessUserGroupEditCommand.CommandCode:
                bEditAccessUserGroup.Enabled = IsEnabled(e.CommandState);
                bEditAccessUserGroup.Visibility = IsVisible(e.CommandState);
                break;
            case AccessUserGroupDeleteCommand.CommandCode:
                bDeleteAccessUserGroup.Enabled = IsEnabled(e.CommandState);
                bDeleteAccessUserGroup.Visibility = IsVisible(e.CommandState);
                break;
            case AccessUserGroupOpenCommand.CommandCode:
                bOpenAccessUserGroup.Enabled = IsEnabled(e.CommandState);
                bOpenAccessUserGroup.Visibility = IsVisible(e.CommandState);
                break;
            // The three member-add items are independent: each reflects only its own command, so,
            // for example, visitors can be addable while persons are not.
            case AccessUserGroupAccessUserPersonAddCommand.CommandCode:
                bAccessUserGroupAccessUserPersonAdd.Enabled = IsEnabled(e.CommandState);
                bAccessUserGroupAccessUserPersonAdd.Visibility = IsVisible(e.CommandState);
                break;
            case AccessUserGroupAccessUserAssetAddCommand.CommandCode:
                bAccessUserGroupAccessUserAssetAdd.Enabled = IsEnabled(e.CommandState);
                bAccessUserGroupAccessUserAssetAdd.Visibility = IsVisible(e.CommandState);
                break;
            case AccessUserGroupAccessUserVisitorAddCommand.CommandCode:
                bAccessUserGroupAccessUserVisitorAdd.Enabled = IsEnabled(e.CommandState);
                bAccessUserGroupAccessUserVisitorAdd.Visibility = IsVisible(e.CommandState);
                break;
            default:
                throw new ApplicationException("Unknown command");
            }
        }
        #endregion

        #region Access User Person
        /// <summary>
        /// Opens the access-user-person menu at the cursor's screen position.
        /// </summary>
        void AccessUserPersonTreeNodeContextMenuInvoked(object sender,
                                              EventArgs e) {
            accessUserPersonMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Maps access-user-person commands onto the person menu, including online edit and delete,
        /// find, anti-passback reset and card printing.
        /// </summary>
        void AccessUserPersonTreeNodeSetCommandStateInvoked(object sender,
                                              TreeNode.SetCommandStateEventArgs e) {
            switch (e.Command.CommandCode) {
            case AccessUserPersonAddCommand.CommandCode:
                // The add item ignores the reported state: from this node it is always disabled
                // and hidden.
                bAddNewAccessUserPerson.Enabled = false;
                bAddNewAccessUserPerson.Visibility = BarItemVisibility.Never;
                break;
            case AccessUserPersonEditCommand.CommandCode:
                bEditAccessUserPerson.Enabled = IsEnabled(e.CommandState);
                bEditAccessUserPerson.Visibility = IsVisible(e.CommandState);
                break;
            case AccessUserPersonDeleteCommand.CommandCode:
                bDeleteAccessUserPerson.Enabled = IsEnabled(e.CommandState);
                bDeleteAccessUserPerson.Visibility = IsVisible(e.CommandState);
                break;
            case AccessUserPersonOpenCommand.CommandCode:
                bOpenAccessUserPerson.Enabled = IsEnabled(e.CommandState);
                bOpenAccessUserPerson.Visibility = IsVisible(e.CommandState);
                break;
            // Asset assignment takes Enabled from IsEnabled but computes Visibility inline:
            // Disabled gives Never and any other state gives Always.
            case AccessUserPersonAccessUserAssetAssignCommand.CommandCode:
                bAccessUserPersonAccessUserAssetAssign.Enabled = IsEnabled(e.CommandState);
                // For example, with CommandState.Disabled the item is both disabled and hidden;
                // with any other state it is always shown, whether or not it is enabled.
                bAccessUserPersonAccessUserAssetAssign.Visibility = e.CommandState == CommandState.Disabled ? BarItemVisibility.Never :
                                                                            BarItemVisibility.Always;
                break;
            case AccessUserPersonEditOnlineCommand.CommandCode:
                btnPersonEditOnline.Enabled = IsEnabled(e.CommandState);
                btnPersonEditOnline.Visibility = IsVisible(e.CommandState);
                break;
            case AccessUserPersonDeleteOnlineCommand.CommandCode:
                btnPersonDeleteOnline.Enabled = IsEnabled(e.CommandState);
                btnPersonDeleteOnline.Visibility = IsVisible(e.CommandState);
                break;
            case AccessUserPersonFindCommand.CommandCode:
                _btnAccessUserPersonFindUser.Enabled = IsEnabled(e.CommandState);
                _btnAccessUserPersonFindUser.Visibility = IsVisible(e.CommandState);
                break;
            case AccessUserPersonResetCredentialAPB.CommandCode:
                _btnResetCredentialAPBUserPerson.Enabled = IsEnabled(e.CommandState);
                _btnResetCredentialAPBUserPerson.Visibility = IsVisible(e.CommandState);
                break;
            // Card printing follows its own command, independent of the edit and open items.
            case AccessUserPersonPrintAccessCardCommand.CommandCode:
                _btnPersonPrintCard.Enabled = IsEnabled(e.CommandState); 
                _btnPersonPrintCard.Visibility = IsVisible(e.CommandState);
                break;

            default:
                throw new ApplicationException("Unknown command");
            }
        }
        #endregion

        #region Access User Visitor
        /// <summary>
        /// Opens the access-user-visitor menu at the cursor's screen position.
        /// </summary>
        void AccessUserVisitorTreeNodeContextMenuInvoked(object sender,
                                              EventArgs e) {
            accessUserVisitorMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Maps access-user-visitor commands onto the visitor menu: edit, delete, open, assign
        /// asset, find, anti-passback reset and card printing each drive their own item.
        /// </summary>
        void AccessUserVisitorTreeNodeSetCommandStateInvoked(object sender,
                                              TreeNode.SetCommandStateEventArgs e) {
            switch (e.Command.CommandCode) {
            case AccessUserVisitorEditCommand.CommandCode:
                bEditAccessUserVisitor.Enabled = IsEnabled(e.CommandState);
                bEditAccessUserVisitor.Visibility = IsVisible(e.CommandState);
                break;
            case AccessUserVisitorDeleteCommand.CommandCode:
                bDeleteAccessUserVisitor.Enabled = IsEnabled(e.CommandState);
                bDeleteAccessUserVisitor.Visibility = IsVisible(e.CommandState);
                break;
            case AccessUserVisitorOpenCommand.CommandCode:
                bOpenAccessUserVisitor.Enabled = IsEnabled(e.CommandState);
                bOpenAccessUserVisitor.Visibility = IsVisible(e.CommandState);
                break;
            case AccessUserVisitorAssignAssetCommand.CommandCode:
                bAssignAssetToAccessUserVisitor.Enabled = IsEnabled(e.CommandState);
                bAssignAssetToAccessUserVisitor.Visibility = IsVisible(e.CommandState);
                break;
            case AccessUserVisitorFindCommand.CommandCode:
                _btnAccessUserVisitorFindUser.Enabled = IsEnabled(e.CommandState);
                _btnAccessUserVisitorFindUser.Visibility = IsVisible(e.CommandState);
                break;
            case AccessUserVisitorResetCredentialAPB.CommandCode:
                _btnResetCredentialAPBUserVisitor.Enabled = IsEnabled(e.CommandState);
                _btnResetCredentialAPBUserVisitor.Visibility = IsVisible(e.CommandState);
                break;
            case AccessUserVisitorPrintAccessCardCommand.CommandCode:
                _btnVisitorPrintCard.Enabled = IsEnabled(e.CommandState);
                _btnVisitorPrintCard.Visibility = IsVisible(e.CommandState);
                break;
            // Add and assign-credential are reported for visitor nodes but have no item here, so
            // they are accepted and ignored.
            case AccessUserVisitorAddCommand.CommandCode:
            case AccessUserVisitorAssignCredentialCommand.CommandCode:
                break;
            // Any visitor command code not listed above reaches this case and raises
            // ApplicationException.
            default:
                throw new ApplicationException("Unknown command");
            }
        }
        #endregion

        #endregion

        #endregion
    }
}
