/*
 * Links the access configuration tree's nodes, mostly root nodes, to bar items and popup menus.
 * Each node type has a pair of handlers. A SetCommandStateInvoked handler reads a command code and
 * state from TreeNode.SetCommandStateEventArgs. It passes that state through IsEnabled and
 * IsVisible and writes the results to the Enabled and Visibility of one matching bar item field. A
 * ContextMenuInvoked handler opens that node type's popup menu at the cursor. The handlers share
 * no data beyond these control fields. Every state handler throws ApplicationException for a code
 * its switch does not list, so a node may report only the commands named in its handler.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Dratara.Application.Commands.Core;
using Dratara.Application.Views.TreeView.Core;
using TreeNode = Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Exception;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.Core.Dialog;
using Dratara.Presentation.WindowsForms.CsvFiles;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.AccessConfiguration.Common;
using Dratara.Racs.Domain.MainModule.Dto;
using System;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessConfigurationTreeView : TreeView, IAccessConfigurationTreeView
    {
        /// <summary>
        /// Applies one command's state to the access credential root bar items. Each call changes
        /// at most one bar item, the one matched by e.Command.CommandCode, and leaves the others as
        /// they were.
        /// </summary>
        private void RootAccessCredentialsTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            // The switch compares the raw command code against the constants in Commands. The same
            // state object feeds both the Enabled and the Visibility writes, so the two cannot
            // come from different states.
            switch (e.Command.CommandCode)
            {
                // Example: a state reported for AccessCredential.AddNew sets
                // bRootAddNewAccessCredential.Enabled to IsEnabled(state) and its Visibility to
                // IsVisible(state). bRootOpenAccessCredential is not touched by that call.
                case Commands.AccessCredential.AddNew:
                    bRootAddNewAccessCredential.Enabled = IsEnabled(e.CommandState);
                    bRootAddNewAccessCredential.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.AccessCredential.Open:
                    bRootOpenAccessCredential.Enabled = IsEnabled(e.CommandState);
                    bRootOpenAccessCredential.Visibility = IsVisible(e.CommandState);
                    break;
                // Folder publish and revert codes are accepted but change nothing here. Listing
                // them keeps them out of the default branch, which would otherwise throw.
                case Commands.Folder.PublishChanges:
                case Commands.Folder.RevertChanges:
                    break;
                // Any code not listed, including one that belongs to another node type, ends in an
                // ApplicationException that returns to the code raising the event. Adding a
                // command to this node therefore needs a case here, even when it has no bar item.
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the user group root popup menu at MousePosition, the cursor position in screen
        /// coordinates when the event is handled. The node's own bounds are not used.
        /// </summary>
        private void RootAccessUserGroupsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _accessUserGroupRootMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Only AccessUserGroup.AddNew and AccessUserGroup.Open change a control. Folder publish
        /// and revert are accepted silently, and any other code throws. This handler writes to the
        /// underscore-prefixed fields _bRootAddNewAccessUserGroup and _bRootOpenAccessUserGroup.
        /// </summary>
        private void RootAccessUserGroupsTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AccessUserGroup.AddNew:
                    _bRootAddNewAccessUserGroup.Enabled = IsEnabled(e.CommandState);
                    _bRootAddNewAccessUserGroup.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.AccessUserGroup.Open:
                    _bRootOpenAccessUserGroup.Enabled = IsEnabled(e.CommandState);
                    _bRootOpenAccessUserGroup.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Folder.PublishChanges:
                case Commands.Folder.RevertChanges:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the person root menu at the cursor rather than next to the node.
        /// </summary>
        private void RootAccessUserPersonsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessUserPersonRootMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// The person root node is driven by the Commands.AccessUser codes, not a person-specific
        /// group. A code from any other group reaching this handler falls to the default branch and
        /// throws.
        /// </summary>
        private void RootAccessUserPersonsTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                // The add and open cases write to bAddRootAccessUserPerson and
                // bOpenRootAccessUserPersons. The field names differ in prefix order and plural,
                // so match them exactly when editing.
                case Commands.AccessUser.AddNew:
                    bAddRootAccessUserPerson.Enabled = IsEnabled(e.CommandState);
                    bAddRootAccessUserPerson.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.AccessUser.Open:
                    bOpenRootAccessUserPersons.Enabled = IsEnabled(e.CommandState);
                    bOpenRootAccessUserPersons.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Folder.PublishChanges:
                case Commands.Folder.RevertChanges:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Pops up the visitor root menu wherever the pointer currently is.
        /// </summary>
        private void RootAccessUserVisitorsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessUserVisitorRootMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// The visitor root node uses the Commands.VisitorAccessUser group. Only its AddNew and
        /// Open codes reach a bar item, and the generic folder publish and revert codes are
        /// tolerated without effect.
        /// </summary>
        private void RootAccessUserVisitorsTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.VisitorAccessUser.AddNew:
                    bAddRootAccessUserVisitor.Enabled = IsEnabled(e.CommandState);
                    bAddRootAccessUserVisitor.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.VisitorAccessUser.Open:
                    bOpenRootAccessUserVisitors.Enabled = IsEnabled(e.CommandState);
                    bOpenRootAccessUserVisitors.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Folder.PublishChanges:
                case Commands.Folder.RevertChanges:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Displays the asset root menu at the pointer's screen position.
        /// </summary>
        private void RootAccessUserAssetsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessUserAssetRootMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Maps AccessUserAsset.AddNew to bAddRootAccessUserAsset and AccessUserAsset.Open to
        /// bOpenRootAccessUserAssets. Every other code is either one of the two folder codes, which
        /// do nothing, or an error.
        /// </summary>
        private void RootAccessUserAssetsTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AccessUserAsset.AddNew:
                    bAddRootAccessUserAsset.Enabled = IsEnabled(e.CommandState);
                    bAddRootAccessUserAsset.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.AccessUserAsset.Open:
                    bOpenRootAccessUserAssets.Enabled = IsEnabled(e.CommandState);
                    bOpenRootAccessUserAssets.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Folder.PublishChanges:
                case Commands.Folder.RevertChanges:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the popup menu for the access credential root node. It is the partner of the state
        /// handler at the top of this class.
        /// </summary>
        private void RootAccessCredentialsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessCredentialRootMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Access point root node: the two codes AccessPoint.AddNew and AccessPoint.Open each own
        /// one bar item. The generic folder publish and revert codes pass through with no change.
        /// </summary>
        private void RootAccessPointsTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AccessPoint.AddNew:
                    bRootAddNewAccessPoint.Enabled = IsEnabled(e.CommandState);
                    bRootAddNewAccessPoint.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.AccessPoint.Open:
                    bRootOpenAccessPoint.Enabled = IsEnabled(e.CommandState);
                    bRootOpenAccessPoint.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Folder.PublishChanges:
                case Commands.Folder.RevertChanges:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the access point root menu at the cursor position.
        /// </summary>
        private void RootAccessPointsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessPointRootMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// The add case writes bAddRootAuthenticationPolicy while the open case writes
        /// bRootOpenAuthenticationPolicy. The prefixes follow different orders within this one
        /// handler.
        /// </summary>
        private void RootAuthenticationPoliciesTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AuthenticationPolicy.AddNew:
                    bAddRootAuthenticationPolicy.Enabled = IsEnabled(e.CommandState);
                    bAddRootAuthenticationPolicy.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.AuthenticationPolicy.Open:
                    bRootOpenAuthenticationPolicy.Enabled = IsEnabled(e.CommandState);
                    bRootOpenAuthenticationPolicy.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Folder.PublishChanges:
                case Commands.Folder.RevertChanges:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Pops up the authentication policy root menu at MousePosition.
        /// </summary>
        private void RootAuthenticationPoliciesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            authenticationPolicyRootMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Handles the authentication factor type root node. AddNew goes to
        /// bAddRootAuthenticationFactorType, Open goes to bRootOpenAuthenticationFactorType, the
        /// two folder codes are ignored, and the rest throw.
        /// </summary>
        private void RootAuthenticationFactorTypesTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AuthenticationFactorType.AddNew:
                    bAddRootAuthenticationFactorType.Enabled = IsEnabled(e.CommandState);
                    bAddRootAuthenticationFactorType.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.AuthenticationFactorType.Open:
                    bRootOpenAuthenticationFactorType.Enabled = IsEnabled(e.CommandState);
                    bRootOpenAuthenticationFactorType.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Folder.PublishChanges:
                case Commands.Folder.RevertChanges:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the authentication factor type root menu at the pointer.
        /// </summary>
        private void RootAuthenticationFactorTypesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            authenticationFactorTypeRootMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// This is the only handler here declared protected virtual, so a derived view can override
        /// it. An override that does not call this base method leaves the three access zone bar
        /// items unchanged.
        /// </summary>
        protected virtual void RootAccessZonesTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AccessZone.AddNew:
                    bRootAddNewAccessZone.Enabled = IsEnabled(e.CommandState);
                    bRootAddNewAccessZone.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.AccessZone.Open:
                    bRootOpenAccessZone.Enabled = IsEnabled(e.CommandState);
                    bRootOpenAccessZone.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Folder.PublishChanges:
                case Commands.Folder.RevertChanges:
                    break;
                // ShowZoneOccupancy has its own bar item, bRootShowAccessZoneOccupancy. Its case
                // comes after the folder cases, but case labels are constants, so their order does
                // not affect which branch runs.
                case Commands.AccessZone.ShowZoneOccupancy:
                    bRootShowAccessZoneOccupancy.Enabled = IsEnabled(e.CommandState);
                    bRootShowAccessZoneOccupancy.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the access zone root menu at the cursor.
        /// </summary>
        private void RootAccessZonesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessZoneRootMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// The perimeter zone root node writes to the btn-prefixed fields btnPerimeterZoneRootAdd
        /// and btnPerimeterZoneRootOpen. The generic folder publish and revert codes are accepted
        /// without a UI change.
        /// </summary>
        private void RootPerimeterZonesTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.PerimeterZone.AddNew:
                    btnPerimeterZoneRootAdd.Enabled = IsEnabled(e.CommandState);
                    btnPerimeterZoneRootAdd.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.PerimeterZone.Open:
                    btnPerimeterZoneRootOpen.Enabled = IsEnabled(e.CommandState);
                    btnPerimeterZoneRootOpen.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Folder.PublishChanges:
                case Commands.Folder.RevertChanges:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the perimeter zone root menu at the pointer's screen position.
        /// </summary>
        private void RootPerimeterZonesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
           perimeterZoneRootMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// For visit zones, AddNew goes to _btnVisitZoneAdd (singular) and Open goes to
        /// _btnVisitZonesOpen (plural). Unlisted codes throw as in every other handler.
        /// </summary>
        private void RootVisitZonesTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.VisitZone.AddNew:
                    _btnVisitZoneAdd.Enabled = IsEnabled(e.CommandState);
                    _btnVisitZoneAdd.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.VisitZone.Open:
                    _btnVisitZonesOpen.Enabled = IsEnabled(e.CommandState);
                    _btnVisitZonesOpen.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Folder.PublishChanges:
                case Commands.Folder.RevertChanges:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Pops up the visit zone root menu where the cursor is.
        /// </summary>
        private void RootVisitZonesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _visitZoneRootPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// This node has no add or open bar item. Delete, SearchAndRecognize and Synchronize each
        /// drive their own bar item, and the three codes in the first group change nothing.
        /// </summary>
        private void RootKonesTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                // These three codes are accepted with no UI change. VisitorForm.AddNew is among
                // them, so that code raised by this node does not reach the default branch.
                case Commands.KoneVirtualController.Publish:
                case Commands.KoneVirtualController.RevertChanges:
                case Commands.VisitorForm.AddNew:
                    break;
                case Commands.KoneVirtualController.Delete:
                    _btnKoneVirtualControllerDelete.Enabled = IsEnabled(e.CommandState);
                    _btnKoneVirtualControllerDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.KoneVirtualController.SearchAndRecognize:
                    _btnKoneVirtualControllerSearchAndRecognize.Enabled = IsEnabled(e.CommandState);
                    _btnKoneVirtualControllerSearchAndRecognize.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.KoneVirtualController.Synchronize:
                    _btnKoneVirtualControllerSynchronize.Enabled = IsEnabled(e.CommandState);
                    _btnKoneVirtualControllerSynchronize.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the root popup menu for the virtual controllers at MousePosition.
        /// </summary>
        private void RootKonesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _koneVirtualControllerRootPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Only KoneAccessRight.Open has a bar item. The node's Publish, RevertChanges and AddNew
        /// codes are accepted silently, so this handler keeps no add button state.
        /// </summary>
        private void RootKoneAccessRightsTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.KoneAccessRight.Publish:
                case Commands.KoneAccessRight.RevertChanges:
                case Commands.KoneAccessRight.AddNew:
                    break;
                case Commands.KoneAccessRight.Open:
                    _btnKoneAccessRightsOpen.Enabled = IsEnabled(e.CommandState);
                    _btnKoneAccessRightsOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the access rights root menu at the cursor.
        /// </summary>
        private void RootKoneAccessRightsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _koneAccessRightsRootPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Mirrors the access rights handler: KonePersonCategory.Open is the single code that
        /// touches a control, and Publish, RevertChanges and AddNew are accepted with no effect.
        /// </summary>
        private void RootKonePersonCategoriesTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.KonePersonCategory.Publish:
                case Commands.KonePersonCategory.RevertChanges:
                case Commands.KonePersonCategory.AddNew:
                    break;
                case Commands.KonePersonCategory.Open:
                    _btnKonePersonCategoriesOpen.Enabled = IsEnabled(e.CommandState);
                    _btnKonePersonCategoriesOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Pops up the person categories root menu at the pointer.
        /// </summary>
        private void RootKonePersonCategoriesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _konePersonCategoriesRootPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Home floor root node: only the Open code updates _btnKoneHomeFloorsOpen. The other three
        /// codes of the KoneHomeFloor group are tolerated, and anything outside the group throws.
        /// </summary>
        private void RootKoneHomeFloorsTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.KoneHomeFloor.Publish:
                case Commands.KoneHomeFloor.RevertChanges:
                case Commands.KoneHomeFloor.AddNew:
                    break;
                case Commands.KoneHomeFloor.Open:
                    _btnKoneHomeFloorsOpen.Enabled = IsEnabled(e.CommandState);
                    _btnKoneHomeFloorsOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Displays the home floors root menu at MousePosition.
        /// </summary>
        private void RootKoneHomeFloorsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _koneHomeFloorsRootPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// KoneCallType.Open drives _btnKoneCallTypesOpen. Publish, RevertChanges and AddNew for
        /// call types are listed only so they do not throw.
        /// </summary>
        private void RootKoneCallTypesTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.KoneCallType.Publish:
                case Commands.KoneCallType.RevertChanges:
                case Commands.KoneCallType.AddNew:
                    break;
                case Commands.KoneCallType.Open:
                    _btnKoneCallTypesOpen.Enabled = IsEnabled(e.CommandState);
                    _btnKoneCallTypesOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the call types root menu at the cursor position.
        /// </summary>
        private void RootKoneCallTypesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _koneCallTypesRootPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Time zone root node: the same shape as the other open-only handlers, with
        /// _btnKoneTimeZonesOpen as the one bar item it updates.
        /// </summary>
        private void RootKoneTimeZonesTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.KoneTimeZone.Publish:
                case Commands.KoneTimeZone.RevertChanges:
                case Commands.KoneTimeZone.AddNew:
                    break;
                case Commands.KoneTimeZone.Open:
                    _btnKoneTimeZonesOpen.Enabled = IsEnabled(e.CommandState);
                    _btnKoneTimeZonesOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the time zones root menu at the pointer.
        /// </summary>
        private void RootKoneTimeZonesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _koneTimeZonesRootPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Alarm zone root node: AlarmZone.AddNew and AlarmZone.Open each own a bar item, and the
        /// generic folder codes pass through. Its context menu partner is the last handler in this
        /// class.
        /// </summary>
        private void RootAlarmZonesTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AlarmZone.AddNew:
                    bRootAddNewAlarmZone.Enabled = IsEnabled(e.CommandState);
                    bRootAddNewAlarmZone.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.AlarmZone.Open:
                    bRootOpenAlarmZone.Enabled = IsEnabled(e.CommandState);
                    bRootOpenAlarmZone.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Folder.PublishChanges:
                case Commands.Folder.RevertChanges:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Handles a group virtual controller node rather than a root folder. Delete is the only
        /// code that updates a bar item.
        /// </summary>
        private void KoneGroupVirtualControllerTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                // KoneGroupController.AddNew is accepted here together with this node's own
                // Publish and RevertChanges codes. None of the three changes a control.
                case Commands.KoneGroupVirtualController.Publish:
                case Commands.KoneGroupVirtualController.RevertChanges:
                case Commands.KoneGroupController.AddNew:
                    break;
                case Commands.KoneGroupVirtualController.Delete:
                    _btnKoneGroupVirtualControllerDelete.Enabled = IsEnabled(e.CommandState);
                    _btnKoneGroupVirtualControllerDelete.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the popup menu for a single group virtual controller node at the cursor.
        /// </summary>
        private void KoneGroupVirtualControllerTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _koneGroupVirtualControllerPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// This root node uses FolderKoneGroupController publish and revert instead of the generic
        /// Folder codes. A plain Folder.PublishChanges raised for this node would therefore throw.
        /// </summary>
        private void RootKoneGroupControllerGroupsTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.KoneGroupController.AddNew:
                    _btnKoneGroupControllerGroupsAdd.Enabled = IsEnabled(e.CommandState);
                    _btnKoneGroupControllerGroupsAdd.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.KoneGroupController.Open:
                    _btnKoneGroupControllerGroupsOpen.Enabled = IsEnabled(e.CommandState);
                    _btnKoneGroupControllerGroupsOpen.Visibility = IsVisible(e.CommandState);
                    break;
                // These node-specific folder codes are accepted so they do not throw, but they
                // change no control.
                case Commands.FolderKoneGroupController.PublishChanges:
                case Commands.FolderKoneGroupController.RevertChanges:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the group controller root menu at MousePosition.
        /// </summary>
        private void RootKoneGroupControllerGroupsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _koneGroupControllerGroupsRootPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// The Dop root node follows the group controller pattern. Its add and open codes drive the
        /// _btnKoneGroupControllerDops bar items, and only the FolderKoneGroupControllerDop publish
        /// and revert codes are tolerated.
        /// </summary>
        private void RootKoneGroupControllerDopsTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.KoneGroupControllerDop.AddNew:
                    _btnKoneGroupControllerDopsAdd.Enabled = IsEnabled(e.CommandState);
                    _btnKoneGroupControllerDopsAdd.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.KoneGroupControllerDop.Open:
                    _btnKoneGroupControllerDopsOpen.Enabled = IsEnabled(e.CommandState);
                    _btnKoneGroupControllerDopsOpen.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.FolderKoneGroupControllerDop.PublishChanges:
                case Commands.FolderKoneGroupControllerDop.RevertChanges:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Pops up the Dop root menu at the pointer position.
        /// </summary>
        private void RootKoneGroupControllerDopsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _koneGroupControllerDopsRootPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Turnstile displays accept their own KoneTurnstileDisplay.Publish and RevertChanges codes
        /// rather than a folder group. AddNew and Open each have a bar item.
        /// </summary>
        private void RootKoneTurnstileDisplaysTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.KoneTurnstileDisplay.AddNew:
                    _btnKoneTurnstileDisplaysAdd.Enabled = IsEnabled(e.CommandState);
                    _btnKoneTurnstileDisplaysAdd.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.KoneTurnstileDisplay.Open:
                    _btnKoneTurnstileDisplaysOpen.Enabled = IsEnabled(e.CommandState);
                    _btnKoneTurnstileDisplaysOpen.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.KoneTurnstileDisplay.Publish:
                case Commands.KoneTurnstileDisplay.RevertChanges:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the turnstile displays root menu at the cursor.
        /// </summary>
        private void RootKoneTurnstileDisplaysTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _koneTurnstileDisplaysRootPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// The group controller call type root node pairs AddNew and Open with bar items. Only the
        /// FolderKoneGroupControllerCallType publish and revert codes are ignored, so generic
        /// folder codes throw here.
        /// </summary>
        private void RootKoneGroupControllerCallTypesTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.KoneGroupControllerCallType.AddNew:
                    _btnKoneGroupControllerCallTypesAdd.Enabled = IsEnabled(e.CommandState);
                    _btnKoneGroupControllerCallTypesAdd.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.KoneGroupControllerCallType.Open:
                    _btnKoneGroupControllerCallTypesOpen.Enabled = IsEnabled(e.CommandState);
                    _btnKoneGroupControllerCallTypesOpen.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.FolderKoneGroupControllerCallType.PublishChanges:
                case Commands.FolderKoneGroupControllerCallType.RevertChanges:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the group controller call types root menu where the pointer is.
        /// </summary>
        private void RootKoneGroupControllerCallTypesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _koneGroupControllerCallTypesRootPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Floors use the FolderFloor publish and revert codes. The same two codes from the generic
        /// Folder group are not listed and would throw.
        /// </summary>
        private void RootFloorsTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.Floor.AddNew:
                    _btnFloorsAdd.Enabled = IsEnabled(e.CommandState);
                    _btnFloorsAdd.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Floor.Open:
                    _btnFloorsOpen.Enabled = IsEnabled(e.CommandState);
                    _btnFloorsOpen.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.FolderFloor.PublishChanges:
                case Commands.FolderFloor.RevertChanges:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Displays the floors root menu at MousePosition.
        /// </summary>
        private void RootFloorsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _floorsRootPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Lifts pair Lift.AddNew and Lift.Open with _btnLiftsAdd and _btnLiftsOpen. Unlike floors,
        /// they accept the generic Folder publish and revert codes.
        /// </summary>
        private void RootLiftsTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.Lift.AddNew:
                    _btnLiftsAdd.Enabled = IsEnabled(e.CommandState);
                    _btnLiftsAdd.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Lift.Open:
                    _btnLiftsOpen.Enabled = IsEnabled(e.CommandState);
                    _btnLiftsOpen.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Folder.PublishChanges:
                case Commands.Folder.RevertChanges:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the lifts root menu at the cursor position.
        /// </summary>
        private void RootLiftsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _liftsRootPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Completes the alarm zone pair by showing alarmZoneRootMenu at the pointer's screen
        /// position.
        /// </summary>
        private void RootAlarmZonesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            alarmZoneRootMenu.ShowPopup(MousePosition);
        }
    }
}
