/*
 * Drives the right-click menus of the organization tree view and the rest of its tree-list wiring.
 * Each kind of node has a pair of handlers. One pops up that node's bar menu at the mouse cursor.
 * The other receives a command state from the node and copies it onto the Enabled and Visibility
 * of the single bar item tied to that command. Grouping nodes map a create-assign command and
 * assigned-item nodes map a remove-assigned command; every other code a handler lists is accepted
 * without action, and any code it does not list throws ApplicationException. The tree nodes, SVG
 * imaging, a struck-out font for deleted devices, the typed events handler and write-only menu
 * captions are also supplied to the base tree view here.
 */
#region Using Directives

using System;

using DevExpress.XtraTreeList;

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;

using Dratara.Racs.Application.Views.TreeView;

using Dratara.Presentation.WindowsForms.TreeView.Core;
using COC = Dratara.Application.Commands.CommonOperationCodes;
using Control = System.Windows.Forms.Control;
using Device = Dratara.Racs.Domain.MainModule.Entities.Device;
using DeviceObject = Dratara.Domain.Common.Entities.DeviceObject;

#endregion Using Directives

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Strom s hierarchickou strukturou
    /// </summary>
    public partial class OrganizationTreeView : TreeView, IOrganizationTreeView
    {
        /// <summary>
        /// Receives command states for the grouping node of CCTV devices. Only the create-assign
        /// command maps to a bar item here, and both its Enabled and its Visibility are derived
        /// from the same e.CommandState, so the two are always written together.
        /// </summary>
        private void RootOrganizationCctvDevicesTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            // The code is matched as a short, so every enum member in the labels is cast to short.
            // Two labels from different enums that cast to the same value would be rejected by the
            // compiler as duplicate cases.
            switch (e.Command.CommandCode)
            {
                case (short)Commands.CreateAssignOrganizationCctvDevicesCommand:
                    {
                        // The item is rewritten on every state event for this command, so the most
                        // recent state the node reports is what the menu shows.
                        this.bAssignOrganizationCctvDevices.Enabled = IsEnabled(e.CommandState);
                        this.bAssignOrganizationCctvDevices.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                // These codes reach this grouping node but have no item in its menu, so they are
                // accepted and ignored. Edit and delete are not in this list, unlike the
                // assigned-item handlers further down.
                case (short)ApplicationCommandCode.OpenCommandCode:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)COC.RefreshCommand:
                case (short)COC.RenameCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                    {
                        break;
                    }
                // Any code missing from the case lists lands here, and the thrown message does not
                // name the code. For example, a new command whose code is not in the list reaches
                // this default on its first state change and throws, so its code has to be added
                // to a case list first.
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Pops up the fingerprint devices grouping menu at Control.MousePosition, which is the
        /// cursor position in screen coordinates when the event fires, so the menu opens under the
        /// pointer.
        /// </summary>
        private void RootOrganizationFingerprintDevicesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationFingerprintDevicesMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Same mapping as the CCTV grouping node: the fingerprint create-assign state drives
        /// bAssignOrganizationFingerprintDevices, and the list of codes that pass silently is
        /// identical, with open and add included.
        /// </summary>
        private void RootOrganizationFingerprintDevicesTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.CreateAssignOrganizationFingerprintDevicesCommand:
                    {
                        this.bAssignOrganizationFingerprintDevices.Enabled = IsEnabled(e.CommandState);
                        this.bAssignOrganizationFingerprintDevices.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                // Accepted without action; the node can report these states, but this menu has
                // nothing to enable or hide for them.
                case (short)ApplicationCommandCode.OpenCommandCode:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)COC.RefreshCommand:
                case (short)COC.RenameCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                    {
                        break;
                    }
                // Throws for every code not listed above, exactly like the other grouping
                // handlers.
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the key depositor virtual terminals grouping menu at the cursor. Like every
        /// context-menu handler here, it ignores sender and e, so nothing about the clicked node is
        /// passed to the menu.
        /// </summary>
        private void RootOrganizationKeyDepositorVirtualTerminalsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationKeyDepositorVirtualTerminalsMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Key depositor virtual terminals grouping node: its create-assign state sets the matching
        /// assign item, and the six codes below are passed over.
        /// </summary>
        private void RootOrganizationKeyDepositorVirtualTerminalsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.CreateAssignOrganizationKeyDepositorVirtualTerminalsCommand:
                    {
                        this.bAssignOrganizationKeyDepositorVirtualTerminals.Enabled = IsEnabled(e.CommandState);
                        this.bAssignOrganizationKeyDepositorVirtualTerminals.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                // These six codes pass without action. The list has to stay in step with the
                // commands this node reports states for, since anything else reaches the throwing
                // default.
                case (short)ApplicationCommandCode.OpenCommandCode:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)COC.RefreshCommand:
                case (short)COC.RenameCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the alarm system virtual terminals grouping menu under the mouse pointer.
        /// </summary>
        private void RootOrganizationAlarmSystemVirtualTerminalsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationAlarmSystemVirtualTerminalsMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Alarm system virtual terminals grouping node; the assign item follows its create-assign
        /// command state and every other listed code is ignored.
        /// </summary>
        private void RootOrganizationAlarmSystemVirtualTerminalsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.CreateAssignOrganizationAlarmSystemVirtualTerminalsCommand:
                    {
                        this.bAssignOrganizationAlarmSystemVirtualTerminals.Enabled = IsEnabled(e.CommandState);
                        this.bAssignOrganizationAlarmSystemVirtualTerminals.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)ApplicationCommandCode.OpenCommandCode:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)COC.RefreshCommand:
                case (short)COC.RenameCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the fire protection system virtual terminals grouping menu under the mouse
        /// pointer.
        /// </summary>
        private void RootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationFireProtectionSystemVirtualTerminalsMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Fire protection system grouping node; same mapping as the other virtual terminal
        /// groupings, with only the item and command names changed.
        /// </summary>
        private void RootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.CreateAssignOrganizationFireProtectionSystemVirtualTerminalsCommand:
                    {
                        this.bAssignOrganizationFireProtectionSystemVirtualTerminals.Enabled = IsEnabled(e.CommandState);
                        this.bAssignOrganizationFireProtectionSystemVirtualTerminals.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)ApplicationCommandCode.OpenCommandCode:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)COC.RefreshCommand:
                case (short)COC.RenameCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Visit zones grouping node: the create-assign state sets bAssignOrganizationVisitZones
        /// and nothing else in the menu changes.
        /// </summary>
        private void RootOrganizationVisitZonesTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.CreateAssignOrganizationVisitZonesCommand:
                    {
                        this.bAssignOrganizationVisitZones.Enabled = IsEnabled(e.CommandState);
                        this.bAssignOrganizationVisitZones.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                // Same six pass-through codes as the other grouping nodes.
                case (short)ApplicationCommandCode.OpenCommandCode:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)COC.RefreshCommand:
                case (short)COC.RenameCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the visit zones grouping menu at the cursor. It follows its state handler in this
        /// file, the reverse of the other groupings, which makes no difference at runtime.
        /// </summary>
        private void RootOrganizationVisitZonesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationVisitZonesMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Opens the assign menu of an assigned credential node at the cursor. Assigned-item nodes
        /// each use their own menu, separate from the grouping menus above.
        /// </summary>
        private void OrganizationAccessCredentialTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationCredentialAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// State handler for an assigned credential node. Only the remove-assigned command maps to
        /// an item. Unlike the grouping nodes, edit and delete are accepted here together with add.
        /// </summary>
        private void OrganizationAccessCredentialTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationCredentialCommand:
                    {
                        this.bRemoveAssignedOrganizationCredential.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationCredential.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                // Rename, refresh, restore and restore-nested appear in every handler in this
                // file, so every node kind can receive them without throwing.
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                // The open, add, edit and delete commands the node's presenter binds have no item
                // here (each assigned-item node below lets its presenter's pass the same way).
                case (short)Commands.OpenAssignedItemCommand:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the authentication factor assign menu under the pointer.
        /// </summary>
        private void OrganizationCredentialAuthenticationFactorTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationCredentialAuthenticationFactorAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Authentication factor node beneath a credential. Remove-assigned sets its item, and
        /// beyond the usual codes it also passes EditAccessUserAsset and OpenAssignedItemCommand.
        /// </summary>
        private void OrganizationCredentialAuthenticationFactorTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationCredentialAuthenticationFactorCommand:
                    {
                        this.bRemoveAssignedOrganizationCredentialAuthenticationFactor.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationCredentialAuthenticationFactor.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                // This label comes from RacsSystemObjectCommandCodes rather than from the command
                // enums. It is cast to short and compared like the rest.
                case (short)RacsSystemObjectCommandCodes.EditAccessUserAsset:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                case (short)Commands.OpenAssignedItemCommand:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the user group assign menu under the pointer.
        /// </summary>
        private void OrganizationAccessUserGroupTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationUserGroupAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Assigned user group node; the remove-assigned state sets
        /// bRemoveAssignedOrganizationUserGroup, and every other listed code returns without
        /// change.
        /// </summary>
        private void OrganizationAccessUserGroupTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationUserGroupCommand:
                    {
                        this.bRemoveAssignedOrganizationUserGroup.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationUserGroup.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                case (short)Dratara.Domain.Security.Enumerations.CommonSystemObjectCodes.RacsAccessUserGroup:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the person assign menu under the pointer.
        /// </summary>
        private void OrganizationAccessUserPersonTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationUserPersonAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Assigned person node; the remove-assigned state is copied onto the person removal item.
        /// </summary>
        private void OrganizationAccessUserPersonTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationUserPersonCommand:
                    {
                        this.bRemoveAssignedOrganizationUserPerson.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationUserPerson.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                // Open is accepted here under CommonCommands.OPEN_FROM_TREEVIEW_NODE, while
                // visitor, object map and virtual terminal nodes list
                // ApplicationCommandCode.OpenCommandCode. The open code a node reports must match
                // the one its own handler lists.
                case (short)CommonCommands.OPEN_FROM_TREEVIEW_NODE:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the visitor assign menu under the pointer.
        /// </summary>
        private void OrganizationAccessUserVisitorTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationUserVisitorAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Assigned visitor node; remove-assigned sets its item, and open is matched by
        /// ApplicationCommandCode.OpenCommandCode.
        /// </summary>
        private void OrganizationAccessUserVisitorTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationUserVisitorCommand:
                    {
                        this.bRemoveAssignedOrganizationUserVisitor.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationUserVisitor.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                case (short)ApplicationCommandCode.OpenCommandCode:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the asset assign menu under the pointer.
        /// </summary>
        private void OrganizationAccessUserAssetTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationUserAssetAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Assigned asset node; remove-assigned sets bRemoveAssignedOrganizationUserAsset.
        /// </summary>
        private void OrganizationAccessUserAssetTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationUserAssetCommand:
                    {
                        this.bRemoveAssignedOrganizationUserAsset.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationUserAsset.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                // The same EditAccessUserAsset code is also listed for the authentication factor
                // node, so both node kinds let it through.
                case (short)RacsSystemObjectCommandCodes.EditAccessUserAsset:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the rights group assign menu under the pointer.
        /// </summary>
        private void OrganizationAccessRightsGroupTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationRightsGroupAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Assigned rights group node; the remove-assigned rights group command is the one that
        /// drives a bar item.
        /// </summary>
        private void OrganizationAccessRightsGroupTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationRightsGroupCommand:
                    {
                        this.bRemoveAssignedOrganizationRights.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationRights.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the rights assign menu under the pointer.
        /// </summary>
        private void OrganizationAccessRightsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationRightsAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Assigned rights node; remove-assigned sets its item, and open is accepted as
        /// OPEN_FROM_TREEVIEW_NODE.
        /// </summary>
        private void OrganizationAccessRightsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationRightsCommand:
                    {
                        this.bRemoveAssignedOrganizationRights.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationRights.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                case (short)CommonCommands.OPEN_FROM_TREEVIEW_NODE:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the communication servers assign menu under the pointer.
        /// </summary>
        private void OrganizationCommunicationServerTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationCommunicationServersAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Assigned communication server node. This node lists no open code at all, only
        /// remove-assigned and the common pass-through codes.
        /// </summary>
        private void OrganizationCommunicationServerTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationCommunicationServersCommand:
                    {
                        this.bRemoveAssignedOrganizationCommunicationServers.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationCommunicationServers.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the networks assign menu under the pointer.
        /// </summary>
        private void OrganizationNetworkTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationNetworksAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Assigned network node; same case layout as the communication server node, with no open
        /// code.
        /// </summary>
        private void OrganizationNetworkTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationNetworksCommand:
                    {
                        this.bRemoveAssignedOrganizationNetworks.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationNetworks.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the access controllers assign menu under the pointer.
        /// </summary>
        private void OrganizationAccessControllerTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationAccessControllersAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Assigned access controller node; remove-assigned sets
        /// bRemoveAssignedOrganizationAccessControllers, and no open code is listed.
        /// </summary>
        private void OrganizationAccessControllerTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationAccessControllerCommand:
                    {
                        this.bRemoveAssignedOrganizationAccessControllers.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationAccessControllers.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the calendar assign menu under the pointer.
        /// </summary>
        private void OrganizationCalendarTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationCalendarAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Assigned calendar node; open is accepted as OPEN_FROM_TREEVIEW_NODE, like the person,
        /// rights and schedule nodes.
        /// </summary>
        private void OrganizationCalendarTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationCalendarCommand:
                    {
                        this.bRemoveAssignedOrganizationCalendar.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationCalendar.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                case (short)CommonCommands.OPEN_FROM_TREEVIEW_NODE:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the object map assign menu under the pointer.
        /// </summary>
        private void OrganizationObjectMapTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationObjectMapAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Assigned object map node; open is matched by ApplicationCommandCode.OpenCommandCode
        /// here.
        /// </summary>
        private void OrganizationObjectMapTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationObjectMapCommand:
                    {
                        this.bRemoveAssignedOrganizationObjectMap.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationObjectMap.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                case (short)ApplicationCommandCode.OpenCommandCode:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the schedule assign menu under the pointer.
        /// </summary>
        private void OrganizationScheduleTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationScheduleAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Assigned schedule node; the remove-assigned state is copied onto the schedule removal
        /// item.
        /// </summary>
        private void OrganizationScheduleTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationScheduleCommand:
                    {
                        this.bRemoveAssignedOrganizationSchedule.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationSchedule.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                case (short)CommonCommands.OPEN_FROM_TREEVIEW_NODE:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the attendance zone assign menu under the pointer.
        /// </summary>
        private void OrganizationAttendanceZoneTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationAttendanceZoneAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Assigned attendance zone node; remove-assigned sets its item.
        /// </summary>
        private void OrganizationAttendanceZoneTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationAttendanceZoneCommand:
                    {
                        this.bRemoveAssignedOrganizationAttendanceZone.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationAttendanceZone.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                // Open for this node uses OrganizationCommands.OpenAttendanceZone, a code found in
                // no other handler in this file.
                case (short)OrganizationCommands.OpenAttendanceZone:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the CCTV device assign menu under the pointer.
        /// </summary>
        private void OrganizationCctvDeviceTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationCctvDeviceAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Assigned CCTV device node; remove-assigned sets bRemoveAssignedOrganizationCctvDevice,
        /// and the other listed codes pass.
        /// </summary>
        private void OrganizationCctvDeviceTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationCctvDeviceCommand:
                    {
                        this.bRemoveAssignedOrganizationCctvDevice.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationCctvDevice.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                case (short)Dratara.Domain.Security.Enumerations.CommonSystemObjectCodes.RacsAccessUserGroup:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the fingerprint device assign menu under the pointer.
        /// </summary>
        private void OrganizationFingerprintDeviceTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationFingerprintDeviceAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Assigned fingerprint device node; same case layout as the CCTV device node.
        /// </summary>
        private void OrganizationFingerprintDeviceTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationFingerprintDeviceCommand:
                    {
                        this.bRemoveAssignedOrganizationFingerprintDevice.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationFingerprintDevice.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                case (short)Dratara.Domain.Security.Enumerations.CommonSystemObjectCodes.RacsAccessUserGroup:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the key depositor virtual terminal assign menu under the pointer.
        /// </summary>
        private void OrganizationKeyDepositorVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationKeyDepositorVirtualTerminalAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Assigned key depositor virtual terminal; remove-assigned sets its item and open is
        /// ApplicationCommandCode.OpenCommandCode.
        /// </summary>
        private void OrganizationKeyDepositorVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationKeyDepositorVirtualTerminalCommand:
                    {
                        this.bRemoveAssignedOrganizationKeyDepositorVirtualTerminal.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationKeyDepositorVirtualTerminal.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                case (short)ApplicationCommandCode.OpenCommandCode:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }

        }

        /// <summary>
        /// Opens the alarm system virtual terminal assign menu under the pointer.
        /// </summary>
        private void OrganizationAlarmSystemVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationAlarmSystemVirtualTerminalAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Assigned alarm system virtual terminal; same layout as the key depositor terminal node.
        /// </summary>
        private void OrganizationAlarmSystemVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationAlarmSystemVirtualTerminalCommand:
                    {
                        this.bRemoveAssignedOrganizationAlarmSystemVirtualTerminal.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationAlarmSystemVirtualTerminal.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                case (short)ApplicationCommandCode.OpenCommandCode:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the fire protection system virtual terminal assign menu under the pointer.
        /// </summary>
        private void OrganizationFireProtectionSystemVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationFireProtectionSystemVirtualTerminalAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Assigned fire protection system virtual terminal; same layout as the other two virtual
        /// terminal nodes.
        /// </summary>
        private void OrganizationFireProtectionSystemVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationFireProtectionSystemVirtualTerminalCommand:
                    {
                        this.bRemoveAssignedOrganizationFireProtectionSystemVirtualTerminal.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationFireProtectionSystemVirtualTerminal.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                case (short)ApplicationCommandCode.OpenCommandCode:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Assigned visit zone node; remove-assigned sets its item and open arrives as
        /// OpenAssignedItemCommand, as on credential nodes.
        /// </summary>
        private void OrganizationVisitZoneTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)Commands.RemoveAssignedOrganizationVisitZoneCommand:
                    {
                        this.bRemoveAssignedOrganizationVisitZone.Enabled = IsEnabled(e.CommandState);
                        this.bRemoveAssignedOrganizationVisitZone.Visibility = IsVisible(e.CommandState);
                        break;
                    }
                case (short)COC.RenameCommand:
                case (short)COC.RefreshCommand:
                case (short)COC.RestoreCommand:
                case (short)COC.RestoreNestedCommand:
                case (short)ApplicationCommandCode.AddCommandCode:
                case (short)ApplicationCommandCode.EditCommandCode:
                case (short)ApplicationCommandCode.DeleteCommandCode:
                case (short)Commands.OpenAssignedItemCommand:
                    {
                        break;
                    }
                default:
                    {
                        throw new ApplicationException("Unknown command");
                    }
            }
        }

        /// <summary>
        /// Opens the visit zone assign menu under the pointer.
        /// </summary>
        private void OrganizationVisitZoneTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            this.organizationVisitZoneAssignMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Gives the base tree view the _treeNodes field as it stands, with no null check and no
        /// new collection.
        /// </summary>
        protected override TreeNodes GetTreeNodes()
        {
            return this._treeNodes;
        }

        /// <summary>
        /// Returns true unconditionally, so the base class always takes the SVG image path for this
        /// tree.
        /// </summary>
        protected override bool UseSVGImages()
        {
            return true;
        }

        /// <summary>
        /// Cell style hook: a node whose entity is a Device or DeviceObject in the deleted state is
        /// drawn in italic, struck-out text, and every other node keeps the base styling.
        /// </summary>
        protected override void OnTreeListNodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // Nodes without a Tag get no custom font. The cast below is a direct cast, so a
            // non-null Tag of another type throws InvalidCastException.
            if (e.Node.Tag != null)
            {
                TreeNodeData nodeData = (TreeNodeData)e.Node.Tag;

                if (nodeData.Entity != null)
                {
                    // Device is tested first. Because of the else, an entity that is a Device
                    // never reaches the DeviceObject test, even if Device also derives from it.
                    if (nodeData.Entity is Device)
                    {
                        // State is compared as a byte against DeviceState.Deleted cast to byte;
                        // any other state leaves the appearance untouched.
                        if ((nodeData.Entity as Device).State == (byte)Dratara.Domain.Common.Entities.DeviceState.Deleted)
                        {
                            // The font starts from DevExpress AppearanceObject.DefaultFont and
                            // adds Italic and Strikeout, and a new Font is built each time a
                            // deleted node's cell is styled.
                            e.Appearance.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
                        }
                    }
                    else if (nodeData.Entity is DeviceObject)
                    {
                        // Same rule for DeviceObject entities: a deleted one gets the same italic,
                        // struck-out font.
                        if ((nodeData.Entity as DeviceObject).State == (byte)Dratara.Domain.Common.Entities.DeviceState.Deleted)
                        {
                            e.Appearance.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
                        }
                    }
                }
            }

            // The base handler runs last, on the same event args, after the deleted font may
            // already have been set.
            base.OnTreeListNodeCellStyle(sender, e);
        }

        /// <summary>
        /// Delegat události
        /// </summary>
        public new IOrganizationTreeViewEvents EventsHandler
        {
            // Hides the base property with a typed one. The getter casts whatever the base holds,
            // so null comes back as null, but a handler of another type throws
            // InvalidCastException.
            get
            {
                return (IOrganizationTreeViewEvents)base.EventsHandler;
            }
            set
            {
                // Stores the typed handler in the base property, which is the same storage the
                // getter reads back.
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// The body is empty, so calling it changes nothing in the view.
        /// </summary>
        public void OnTestCommand()
        {
        }

        /// <summary>
        /// Open
        /// </summary>
        public string PopupMenuItemOpenText
        {
            // A chained assignment: one value sets the caption of both the organization open item
            // and the root organization open item. The property has no getter.
            set { this.bOpenOrganization.Caption = this.bRootOpenOrganization.Caption = value; }
        }

        /// <summary>
        /// Edit
        /// </summary>
        public string PopupMenuItemEditText
        {
            // Sets only the edit item's caption. Like the other caption properties it is
            // write-only, so the current text has to be read from the bar item.
            set { this.bEditOrganization.Caption = value; }
        }

        /// <summary>
        /// Delete
        /// </summary>
        public string PopupMenuItemDeleteText
        {
            // Sets only the delete item's caption; there is no getter, and nothing else in this
            // file changes that item.
            set { this.bDeleteOrganization.Caption = value; }
        }
    }
}
