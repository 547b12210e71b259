/*
 * Routes clicks from the organization tree's menus to the events handlers of the matching tree
 * nodes, and keeps the menu buttons in step with the command states those nodes report. Assign
 * handlers call an assign command on a root node taken from the shared _treeNodes object. Remove
 * handlers cast a child node's EventsHandler to ITreeNodeAssignViewEvents and call
 * OnRemoveAssignCommand. ContextMenuInvoked handlers open a popup menu at the cursor.
 * SetCommandStateInvoked handlers switch on the command code to set Enabled and Visibility on one
 * bar button, ignore listed codes that have no button on that menu, and throw ApplicationException
 * for any other code.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class OrganizationTreeView : TreeView, IOrganizationTreeView
    {
        /// <summary>
        /// Hands the Assign Credentials click to the credentials root node's events handler, so the
        /// assign logic lives with the node and not with the view.
        /// _treeNodes.RootOrganizationCredentialsTreeNode must be non-null, because only
        /// EventsHandler is guarded.
        /// </summary>
        private void BAssignOrganizationCredentialItemClick(object sender, ItemClickEventArgs e)
        {
            // With the null-conditional call, a click is silently ignored while the root node has
            // no EventsHandler attached, instead of raising NullReferenceException.
            _treeNodes.RootOrganizationCredentialsTreeNode.EventsHandler?.OnAssignAccessCredentialsCommand();
        }

        /// <summary>
        /// Does the same as the credentials handler, but targets the root node for credential
        /// authentication factors.
        /// </summary>
        private void BAssignOrganizationCredentialAuthenticationFactorItemClick(object sender, ItemClickEventArgs e)
        {
            // This is one null-conditional call split over two lines. The line break does not
            // change its behaviour.
            _treeNodes.RootOrganizationCredentialAuthenticationFactorsTreeNode.EventsHandler?.
                OnAssignAccessCredentialAuthenticationFactorsCommand();
        }

        /// <summary>
        /// Forwards the Assign User Groups click to the user groups root node.
        /// </summary>
        private void BAssignOrganizationUserGroupItemClick(object sender, ItemClickEventArgs e)
        {
            // If the handler is null, nothing happens, so the button can stay enabled before the
            // node is wired without the click throwing.
            _treeNodes.RootOrganizationUserGroupsTreeNode.EventsHandler?.OnAssignAccessUserGroupsCommand();
        }

        /// <summary>
        /// Forwards the Assign User Persons click to the persons root node, guarded the same way as
        /// the other assign handlers.
        /// </summary>
        private void BAssignOrganizationUserPersonItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootOrganizationUserPersonsTreeNode.EventsHandler?.OnAssignAccessUserPersonsCommand();
        }

        /// <summary>
        /// Forwards the Assign User Visitors click to the visitors root node.
        /// </summary>
        private void BAssignOrganizationUserVisitorItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootOrganizationUserVisitorsTreeNode.EventsHandler?.OnAssignAccessUserVisitorsCommand();
        }

        /// <summary>
        /// Forwards the Assign User Assets click to the assets root node.
        /// </summary>
        private void BAssignOrganizationUserAssetItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootOrganizationUserAssetsTreeNode.EventsHandler?.OnAssignAccessUserAssetsCommand();
        }

        /// <summary>
        /// Forwards the Assign Rights Groups click. The root node is
        /// RootOrganizationRightsGroupsTreeNode, which is separate from the plain rights root used
        /// by the next handler.
        /// </summary>
        private void BAssignOrganizationRightsGroupsItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootOrganizationRightsGroupsTreeNode.EventsHandler?.OnAssignAccessRightsGroupCommand();
        }

        /// <summary>
        /// Forwards the Assign Rights click to RootOrganizationRightsTreeNode. Keep it distinct
        /// from the rights groups handler above when wiring buttons.
        /// </summary>
        private void BAssignOrganizationRightsItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootOrganizationRightsTreeNode.EventsHandler?.OnAssignAccessRightsCommand();
        }

        /// <summary>
        /// Forwards the Assign Calendars click to the calendars root node.
        /// </summary>
        private void BAssignOrganizationCalendarsItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootOrganizationCalendarsTreeNode.EventsHandler?.OnAssignAccessCalendarsCommand();
        }

        /// <summary>
        /// Forwards the Assign Schedules click. The command invoked is OnAssignSchedulesCommand,
        /// without the Access prefix that most other assign commands use.
        /// </summary>
        private void BAssignOrganizationSchedulesItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootOrganizationSchedulesTreeNode.EventsHandler?.OnAssignSchedulesCommand();
        }

        /// <summary>
        /// Forwards the Assign Object Map click to the object maps root node.
        /// </summary>
        private void BAssignOrganizationObjectMapItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootOrganizationObjectMapsTreeNode.EventsHandler?.OnAssignAccessObjectMapsCommand();
        }

        /// <summary>
        /// Forwards the Assign Attendance Zones click to the attendance zones root node.
        /// </summary>
        private void BAssignOrganizationAttendanceZonesItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootOrganizationAttendanceZonesTreeNode.EventsHandler?.OnAssignAttendanceZonesCommand();
        }

        /// <summary>
        /// Forwards the Assign CCTV Devices click to the CCTV devices root node.
        /// </summary>
        private void BAssignOrganizationCctvDevicesItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootOrganizationCctvDevicesTreeNode.EventsHandler?.OnAssignCctvDevicesCommand();
        }

        /// <summary>
        /// Forwards the Assign Fingerprint Devices click to the fingerprint devices root node.
        /// </summary>
        private void BAssignOrganizationFingerprintDevicesItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootOrganizationFingerprintDevicesTreeNode.EventsHandler?.OnAssignFingerprintDevicesCommand();
        }

        /// <summary>
        /// Forwards the Assign Controllers click to the controllers root node.
        /// </summary>
        private void BAssignOrganizationControllersItemClick(object sender, ItemClickEventArgs e)
        {
            // This call uses a plain member access. Both the root node and its EventsHandler must
            // therefore be non-null when the button is clicked, or a NullReferenceException leaves
            // the click handler.
            _treeNodes.RootOrganizationControllersTreeNode.EventsHandler.OnAssignAccessControllersCommand();
        }

        /// <summary>
        /// Forwards the Assign Networks click to the networks root node.
        /// </summary>
        private void BAssignOrganizationNetworksItemClick(object sender, ItemClickEventArgs e)
        {
            // As with the controllers handler, EventsHandler is dereferenced without a null check,
            // so it must be attached before this button can be clicked.
            _treeNodes.RootOrganizationNetworksTreeNode.EventsHandler.OnAssignAccessNetworksCommand();
        }

        /// <summary>
        /// Forwards the Assign Communication Servers click to the communication servers root node.
        /// </summary>
        private void BAssignOrganizationCommunicationServerItemClick(object sender, ItemClickEventArgs e)
        {
            // EventsHandler is dereferenced directly here too, so it must be non-null whenever
            // this menu item is reachable.
            _treeNodes.RootOrganizationCommunicationServersTreeNode.EventsHandler.OnAssignAccessCommunicationServersCommand();
        }

        /// <summary>
        /// Forwards the key depositor virtual terminals assign click to its root node. The invoked
        /// method is named OnAssignKeyDepositorsCommand.
        /// </summary>
        private void BAssignOrganizationKeyDepositorVirtualTerminalsItemClick(object sender, ItemClickEventArgs e)
        {
            // This call is null-conditional, so a node without a handler makes the click a no-op.
            _treeNodes.RootOrganizationKeyDepositorVirtualTerminalsTreeNode.EventsHandler?.OnAssignKeyDepositorsCommand();
        }

        /// <summary>
        /// Forwards the alarm system virtual terminals assign click to its root node.
        /// </summary>
        private void BAssignOrganizationAlarmSystemVirtualTerminalsItemClick(object sender, ItemClickEventArgs e)
        {
            // This is one null-conditional call wrapped across two lines.
            _treeNodes.RootOrganizationAlarmSystemVirtualTerminalsTreeNode.EventsHandler?.
                OnAssignAlarmSystemVirtualTerminalsCommand();
        }

        /// <summary>
        /// Forwards the fire protection system virtual terminals assign click to its root node.
        /// </summary>
        private void BAssignOrganizationFireProtectionSystemVirtualTerminalsItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootOrganizationFireProtectionSystemVirtualTerminalsTreeNode.EventsHandler?.OnAssignFireProtectionSystemVirtualTerminalsCommand();
        }

        /// <summary>
        /// Forwards the Assign Visit Zones click to the visit zones root node. This is the last
        /// assign handler before the remove handlers.
        /// </summary>
        private void BAssignOrganizationVisitZonesItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootOrganizationVisitZonesTreeNode.EventsHandler?.OnAssignVisitZonesCommand();
        }
        /// <summary>
        /// Removes the selected calendar assignment through the calendar child node, not a root
        /// node. A null EventsHandler casts to null and ?. skips the call. A non-null handler that
        /// does not implement ITreeNodeAssignViewEvents throws InvalidCastException.
        /// </summary>
        private void BRemoveAssignedOrganizationCalendarItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationCalendarTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }

        /// <summary>
        /// Removes a schedule assignment through the schedule child node. It uses the same
        /// cast-then-null-check pattern, so the handler must be null or implement
        /// ITreeNodeAssignViewEvents.
        /// </summary>
        private void BRemoveAssignedScheduleItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationScheduleTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }

        /// <summary>
        /// Removes an access credential assignment through the credential child node's handler.
        /// </summary>
        private void BRemoveAssignedOrganizationCredentialItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationAccessCredentialTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }

        /// <summary>
        /// Removes a credential authentication factor assignment. The cast and the call are a
        /// single expression split across two lines.
        /// </summary>
        private void BRemoveAssignedOrganizationCredentialAuthenticationFactorItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationCredentialAuthenticationFactorTreeNode.EventsHandler)?.
                OnRemoveAssignCommand();
        }

        /// <summary>
        /// Removes an access user group assignment through the group child node.
        /// </summary>
        private void BRemoveAssignedOrganizationUserGroupItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationAccessUserGroupTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }

        /// <summary>
        /// Removes an access user person assignment through the person child node.
        /// </summary>
        private void BRemoveAssignedOrganizationUserPersonItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationAccessUserPersonTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }

        /// <summary>
        /// Removes an access controller assignment through the controller child node.
        /// </summary>
        private void BRemoveAssignedOrganizationControllerItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationAccessControllerTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }

        /// <summary>
        /// Removes a network assignment through the network child node.
        /// </summary>
        private void BRemoveAssignedOrganizationNetworkItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationNetworkTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }

        /// <summary>
        /// Removes a communication server assignment through the server child node.
        /// </summary>
        private void BRemoveAssignedOrganizationCommunicationServerItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationCommunicationServerTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }

        /// <summary>
        /// Removes a rights group assignment. It uses the rights group child node, which is
        /// separate from the rights node used below.
        /// </summary>
        private void BRemoveAssignedOrganizationRightsGroupItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationAccessRightsGroupTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }

        /// <summary>
        /// Removes an access rights assignment through OrganizationAccessRightsTreeNode.
        /// </summary>
        private void BRemoveAssignedOrganizationRightsItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationAccessRightsTreeNode.EventsHandler)?.
                OnRemoveAssignCommand();
        }

        /// <summary>
        /// Removes an object map assignment through the object map child node.
        /// </summary>
        private void BRemoveAssignedOrganizationObjectMapItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationObjectMapTreeNode.EventsHandler)?.
                OnRemoveAssignCommand();
        }

        /// <summary>
        /// Removes an access user visitor assignment through the visitor child node.
        /// </summary>
        private void BRemoveAssignedOrganizationUserVisitorItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationAccessUserVisitorTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }

        /// <summary>
        /// Removes an access user asset assignment through the asset child node.
        /// </summary>
        private void BRemoveAssignedOrganizationUserAssetItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationAccessUserAssetTreeNode.EventsHandler)?.
                OnRemoveAssignCommand();
        }

        /// <summary>
        /// Removes an attendance zone assignment through the attendance zone child node.
        /// </summary>
        private void BRemoveAssignedOrganizationAttendanceZoneItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationAttendanceZoneTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }

        /// <summary>
        /// Removes a CCTV device assignment through the CCTV device child node.
        /// </summary>
        private void BRemoveAssignedOrganizationCctvDeviceItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationCctvDeviceTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }

        /// <summary>
        /// Removes a fingerprint device assignment through the fingerprint device child node.
        /// </summary>
        private void BRemoveAssignedOrganizationFingerprintDeviceItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationFingerprintDeviceTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }

        /// <summary>
        /// Removes a key depositor virtual terminal assignment through its child node.
        /// </summary>
        private void BRemoveAssignedOrganizationKeyDepositorVirtualTerminalItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationKeyDepositorVirtualTerminalTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }

        /// <summary>
        /// Removes an alarm system virtual terminal assignment through its child node.
        /// </summary>
        private void BRemoveAssignedOrganizationAlarmSystemVirtualTerminalItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationAlarmSystemVirtualTerminalTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }

        /// <summary>
        /// Removes a fire protection system virtual terminal assignment through its child node.
        /// </summary>
        private void BRemoveAssignedOrganizationFireProtectionSystemVirtualTerminalItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationFireProtectionSystemVirtualTerminalTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }

        /// <summary>
        /// Removes a visit zone assignment through the visit zone child node.
        /// </summary>
        private void BRemoveAssignedOrganizationVisitZoneItemClick(object sender, ItemClickEventArgs e)
        {
            ((ITreeNodeAssignViewEvents)_treeNodes.OrganizationVisitZoneTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }

        /// <summary>
        /// Applies a command state reported by the root organizations node to the root menu. Only
        /// Add and Open have buttons here.
        /// </summary>
        private void RootOrganizationsTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            // The enum members are cast to short so they can act as constant case labels against
            // CommandCode.
            switch (e.Command.CommandCode)
            {
                // For example, a state for AddCommandCode sets both Enabled and Visibility of
                // bRootAddOrganization from the same CommandState, so the two always change
                // together.
                case (short)ApplicationCommandCode.AddCommandCode:
                    bRootAddOrganization.Enabled = IsEnabled(e.CommandState);
                    bRootAddOrganization.Visibility = IsVisible(e.CommandState);

                    break;
                // Edit and Delete are accepted but have no root-level button. Listing them here
                // keeps them out of the default branch, which would otherwise throw.
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:

                    break;
                // Open drives bRootOpenOrganization, separate from bOpenOrganization, which the
                // organization node sets below.
                case (short)ApplicationCommandCode.OpenCommandCode:
                    bRootOpenOrganization.Enabled = IsEnabled(e.CommandState);
                    bRootOpenOrganization.Visibility = IsVisible(e.CommandState);

                    break;
                // Any code that is not listed throws. A node that starts reporting a new command
                // needs a case here before that state arrives.
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the root organizations popup at the current cursor position, read when the event
        /// is handled.
        /// </summary>
        private void RootOrganizationsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            organizationRootMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Opens the per-organization popup, which carries the Edit, Delete and Open buttons set
        /// below.
        /// </summary>
        private void OrganizationAdminTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            organizationMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Applies command states for an individual organization node. Edit, Delete and Open each
        /// drive their own button, while Add is accepted and ignored.
        /// </summary>
        private void OrganizationAdminTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            // Handles the same four standard codes as the root handler. Here, though, Add is the
            // code with no button.
            switch (e.Command.CommandCode)
            {
                case (short)ApplicationCommandCode.EditCommandCode:
                    bEditOrganization.Enabled = IsEnabled(e.CommandState);
                    bEditOrganization.Visibility = IsVisible(e.CommandState);

                    break;
                // Add has no button on the per-organization menu, so its state is dropped instead
                // of being sent to the default branch.
                case (short)ApplicationCommandCode.AddCommandCode:
                    break;
                case (short)ApplicationCommandCode.DeleteCommandCode:
                    bDeleteOrganization.Enabled = IsEnabled(e.CommandState);
                    bDeleteOrganization.Visibility = IsVisible(e.CommandState);

                    break;
                case (short)ApplicationCommandCode.OpenCommandCode:
                    bOpenOrganization.Enabled = IsEnabled(e.CommandState);
                    bOpenOrganization.Visibility = IsVisible(e.CommandState);

                    break;
                default:
                    // Any code outside the four standard ones raises ApplicationException, so a
                    // RacsApplicationCommandCode sent to this node would fail.
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the credentials menu, which holds bAssignOrganizationCredential, at the cursor.
        /// </summary>
        private void RootOrganizationCredentialsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            organizationCredentialsMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Applies states for the credentials root node. The four standard codes are accepted and
        /// ignored, and only the assign credentials code changes a button.
        /// </summary>
        private void RootOrganizationCredentialsTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                // These four codes fall through to one break. This lets the node report standard
                // command states without the view throwing, even though this menu has no button
                // for them.
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                case (short)ApplicationCommandCode.OpenCommandCode:

                    break;
                // For example, a state for AssignAccessCredentialsCommandCode sets both Enabled
                // and Visibility on bAssignOrganizationCredential. That button's click reaches
                // BAssignOrganizationCredentialItemClick above.
                case (short)RacsApplicationCommandCode.AssignAccessCredentialsCommandCode:
                    bAssignOrganizationCredential.Enabled = IsEnabled(e.CommandState);
                    bAssignOrganizationCredential.Visibility = IsVisible(e.CommandState);

                    break;
                // Any other code, including an assign code meant for a different node, throws
                // here.
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the credential authentication factors menu at the cursor.
        /// </summary>
        private void RootOrganizationCredentialAuthenticationFactorsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            organizationCredentialAuthenticationFactorsMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Same pattern as the credentials handler. Only
        /// AssignAccessCredentialAuthenticationFactorsCommandCode updates a button, namely
        /// bAssignOrganizationCredentialAuthenticationFactors.
        /// </summary>
        private void RootOrganizationCredentialAuthenticationFactorsTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                case (short)ApplicationCommandCode.OpenCommandCode:

                    break;
                case (short)RacsApplicationCommandCode.AssignAccessCredentialAuthenticationFactorsCommandCode:
                    bAssignOrganizationCredentialAuthenticationFactors.Enabled = IsEnabled(e.CommandState);
                    bAssignOrganizationCredentialAuthenticationFactors.Visibility = IsVisible(e.CommandState);

                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the rights groups menu at the cursor.
        /// </summary>
        private void RootOrganizationRightsGroupsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            organizationRightsGroupsMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Same pattern. AssignAccessRightsGroupsCommandCode sets bAssignOrganizationRightsGroups,
        /// and the standard codes are ignored.
        /// </summary>
        private void RootOrganizationRightsGroupsTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                case (short)ApplicationCommandCode.OpenCommandCode:

                    break;
                case (short)RacsApplicationCommandCode.AssignAccessRightsGroupsCommandCode:
                    bAssignOrganizationRightsGroups.Enabled = IsEnabled(e.CommandState);
                    bAssignOrganizationRightsGroups.Visibility = IsVisible(e.CommandState);

                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the access user visitor menu at the cursor.
        /// </summary>
        private void RootOrganizationUserVisitorsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            organizationAccessUserVisitorMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Same pattern. AssignAccessUserVisitorsCommandCode sets bAssignOrganizationUserVisitor.
        /// </summary>
        private void RootOrganizationUserVisitorsTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                case (short)ApplicationCommandCode.OpenCommandCode:

                    break;
                case (short)RacsApplicationCommandCode.AssignAccessUserVisitorsCommandCode:
                    bAssignOrganizationUserVisitor.Enabled = IsEnabled(e.CommandState);
                    bAssignOrganizationUserVisitor.Visibility = IsVisible(e.CommandState);

                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the access user person menu at the cursor.
        /// </summary>
        private void RootOrganizationUserPersonTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            organizationAccessUserPersonMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Same pattern. AssignAccessUserPersonsCommandCode sets bAssignOrganizationUserPerson.
        /// </summary>
        private void RootOrganizationUserPersonTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                case (short)ApplicationCommandCode.OpenCommandCode:

                    break;
                case (short)RacsApplicationCommandCode.AssignAccessUserPersonsCommandCode:
                    bAssignOrganizationUserPerson.Enabled = IsEnabled(e.CommandState);
                    bAssignOrganizationUserPerson.Visibility = IsVisible(e.CommandState);

                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the access user asset menu at the cursor.
        /// </summary>
        private void RootOrganizationUserAssetTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            organizationAccessUserAssetMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Same pattern. AssignAccessUserAssetsCommandCode sets bAssignOrganizationUserAsset.
        /// </summary>
        private void RootOrganizationUserAssetTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                case (short)ApplicationCommandCode.OpenCommandCode:

                    break;
                case (short)RacsApplicationCommandCode.AssignAccessUserAssetsCommandCode:
                    bAssignOrganizationUserAsset.Enabled = IsEnabled(e.CommandState);
                    bAssignOrganizationUserAsset.Visibility = IsVisible(e.CommandState);

                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the access user group menu at the cursor.
        /// </summary>
        private void RootOrganizationUserGroupTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            organizationAccessUserGroupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Same pattern. AssignAccessUserGroupsCommandCode sets bAssignOrganizationUserGroup.
        /// </summary>
        private void RootOrganizationUserGroupTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                case (short)ApplicationCommandCode.OpenCommandCode:

                    break;
                case (short)RacsApplicationCommandCode.AssignAccessUserGroupsCommandCode:
                    bAssignOrganizationUserGroup.Enabled = IsEnabled(e.CommandState);
                    bAssignOrganizationUserGroup.Visibility = IsVisible(e.CommandState);

                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the rights menu at the cursor.
        /// </summary>
        private void RootOrganizationRightsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            organizationRightsMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Same pattern. AssignAccessRightsCommandCode sets bAssignOrganizationRights.
        /// </summary>
        private void RootOrganizationRightsTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                case (short)ApplicationCommandCode.OpenCommandCode:

                    break;
                case (short)RacsApplicationCommandCode.AssignAccessRightsCommandCode:
                    bAssignOrganizationRights.Enabled = IsEnabled(e.CommandState);
                    bAssignOrganizationRights.Visibility = IsVisible(e.CommandState);

                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the access controllers menu at the cursor.
        /// </summary>
        private void RootOrganizationControllersTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            organizationAccessControllersMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Same pattern. AssignAccessControllersCommandCode sets bAssignOrganizationControllers,
        /// whose click handler above calls EventsHandler without a null check.
        /// </summary>
        private void RootOrganizationControllersTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                case (short)ApplicationCommandCode.OpenCommandCode:

                    break;
                case (short)RacsApplicationCommandCode.AssignAccessControllersCommandCode:
                    bAssignOrganizationControllers.Enabled = IsEnabled(e.CommandState);
                    bAssignOrganizationControllers.Visibility = IsVisible(e.CommandState);

                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the communication servers menu at the cursor.
        /// </summary>
        private void RootOrganizationCommunicationServersTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            organizationCommunicationServersMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Same pattern. AssignAccessCommunicationServersCommandCode sets
        /// bAssignOrganizationCommunicationServers.
        /// </summary>
        private void RootOrganizationCommunicationServersTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                case (short)ApplicationCommandCode.OpenCommandCode:

                    break;
                case (short)RacsApplicationCommandCode.AssignAccessCommunicationServersCommandCode:
                    bAssignOrganizationCommunicationServers.Enabled = IsEnabled(e.CommandState);
                    bAssignOrganizationCommunicationServers.Visibility = IsVisible(e.CommandState);

                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the networks menu at the cursor.
        /// </summary>
        private void RootOrganizationNetworksTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            organizationNetworksMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Same pattern. AssignAccessNetworksCommandCode sets bAssignOrganizationNetworks.
        /// </summary>
        private void RootOrganizationNetworksTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                case (short)ApplicationCommandCode.OpenCommandCode:

                    break;
                case (short)RacsApplicationCommandCode.AssignAccessNetworksCommandCode:
                    bAssignOrganizationNetworks.Enabled = IsEnabled(e.CommandState);
                    bAssignOrganizationNetworks.Visibility = IsVisible(e.CommandState);

                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the calendars menu at the cursor.
        /// </summary>
        private void RootOrganizationCalendarsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            organizationCalendarsMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Same pattern. AssignAccessCalendarsCommandCode sets bAssignOrganizationCalendars.
        /// </summary>
        private void RootOrganizationCalendarsTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                case (short)ApplicationCommandCode.OpenCommandCode:

                    break;
                case (short)RacsApplicationCommandCode.AssignAccessCalendarsCommandCode:
                    bAssignOrganizationCalendars.Enabled = IsEnabled(e.CommandState);
                    bAssignOrganizationCalendars.Visibility = IsVisible(e.CommandState);

                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the object map menu at the cursor.
        /// </summary>
        private void RootOrganizationObjectMapsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            organizationObjectMapMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Same pattern. AssignAccessObjectMapsCommandCode sets bAssignOrganizationObjectMap.
        /// </summary>
        private void RootOrganizationObjectMapsTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                case (short)ApplicationCommandCode.OpenCommandCode:

                    break;
                case (short)RacsApplicationCommandCode.AssignAccessObjectMapsCommandCode:
                    bAssignOrganizationObjectMap.Enabled = IsEnabled(e.CommandState);
                    bAssignOrganizationObjectMap.Visibility = IsVisible(e.CommandState);

                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the schedules menu at the cursor.
        /// </summary>
        private void RootOrganizationSchedulesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            organizationSchedulesMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Same pattern. The code is AssignSchedulesCommandCode, without the Access prefix, and it
        /// sets bAssignOrganizationSchedules.
        /// </summary>
        private void RootOrganizationSchedulesTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                case (short)ApplicationCommandCode.OpenCommandCode:

                    break;
                case (short)RacsApplicationCommandCode.AssignSchedulesCommandCode:
                    bAssignOrganizationSchedules.Enabled = IsEnabled(e.CommandState);
                    bAssignOrganizationSchedules.Visibility = IsVisible(e.CommandState);

                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the attendance zones menu at the cursor.
        /// </summary>
        private void RootOrganizationAttendanceZonesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            organizationAttendanceZonesMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Same pattern. AssignAttendanceZonesCommandCode sets bAssignOrganizationAttendanceZones.
        /// </summary>
        private void RootOrganizationAttendanceZonesTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                case (short)ApplicationCommandCode.OpenCommandCode:

                    break;
                case (short)RacsApplicationCommandCode.AssignAttendanceZonesCommandCode:
                    bAssignOrganizationAttendanceZones.Enabled = IsEnabled(e.CommandState);
                    bAssignOrganizationAttendanceZones.Visibility = IsVisible(e.CommandState);

                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the CCTV devices menu at the cursor, where the Assign CCTV Devices button leads to
        /// BAssignOrganizationCctvDevicesItemClick.
        /// </summary>
        private void RootOrganizationCctvDevicesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            organizationCctvDevicesMenu.ShowPopup(MousePosition);
        }
    }
}
