/*
 * Reacts to events raised by the nodes of the access configuration tree. For each kind of node,
 * one handler opens that node's popup menu at the cursor. Another handler maps an incoming command
 * code to the matching button and copies the command state into its Enabled and Visibility
 * properties through IsEnabled and IsVisible. Each command-state handler is a switch over
 * e.Command.CommandCode: codes the node may report but that have no button here fall into empty
 * cases, and codes not named in the switch raise ApplicationException. The handlers share only the
 * menu and button fields of this partial class, and each call overwrites whatever state the target
 * button had before.
 */
using System;
using System.Windows.Forms;

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using TreeNode = Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, IAccessConfigurationTreeView, IAccessConfigurationTreeViewLocalizableElements, IAccessConfigurationTreeViewEvents
    { 
        /// <summary>
        /// Opens the alarm system input menu at the pointer. Control.MousePosition is in screen
        /// coordinates, so the position does not depend on which node or control raised the event.
        /// </summary>
        private void AlarmSystemInputTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _alarmSystemInputPopupMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// Applies a reported command state to the alarm system input buttons. Edit and Delete
        /// update their own buttons, and Open is accepted without changing anything.
        /// </summary>
        private void AlarmSystemInputTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                // Enabled and Visibility both come from the same CommandState value. A state
                // reported for Edit touches only the edit button, so the delete button keeps
                // whatever it was last set to.
                case Commands.Edit:
                    _btnAlarmSystemInputEdit.Enabled = IsEnabled(e.CommandState);
                    _btnAlarmSystemInputEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Create:
                case Commands.Delete:
                    _btnAlarmSystemInputDelete.Enabled = IsEnabled(e.CommandState);
                    _btnAlarmSystemInputDelete.Visibility = IsVisible(e.CommandState);
                    break;
                // Open is listed so it is accepted without error even though this node has no open
                // button. Removing the case would send Open to the default branch and throw.
                case Commands.Open:
                    break;
                // Any other code stops the update with ApplicationException, so a new command
                // reported by this node needs its own case here.
                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        /// <summary>
        /// Same pattern for the alarm system output node: its popup menu opens at the cursor's
        /// screen position.
        /// </summary>
        private void AlarmSystemOutputTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _alarmSystemOutputPopupMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// Mirrors the input handler for the output node's edit and delete buttons. Only Edit,
        /// Create, Delete and Open are accepted; every other code throws.
        /// </summary>
        private void AlarmSystemOutputTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.Edit:
                    _btnAlarmSystemOutputEdit.Enabled = IsEnabled(e.CommandState);
                    _btnAlarmSystemOutputEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Create:
                case Commands.Delete:
                    _btnAlarmSystemOutputDelete.Enabled = IsEnabled(e.CommandState);
                    _btnAlarmSystemOutputDelete.Visibility = IsVisible(e.CommandState);
                    break;
                // The output node has no open button, so Open is consumed here instead of reaching
                // the throwing default.
                case Commands.Open:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        /// <summary>
        /// Opens the alarm system user menu at the pointer.
        /// </summary>
        private void AlarmSystemUserTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _alarmSystemUserPopupMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// Routes command states from an alarm system user node to its edit and delete buttons.
        /// Each case sets Enabled and Visibility from the same state value.
        /// </summary>
        private void AlarmSystemUserTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.Edit:
                    _btnAlarmSystemUserEdit.Enabled = IsEnabled(e.CommandState);
                    _btnAlarmSystemUserEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Create:
                case Commands.Delete:
                    _btnAlarmSystemUserDelete.Enabled = IsEnabled(e.CommandState);
                    _btnAlarmSystemUserDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Open:
                    break;
                default:
                    // Reached when the node reports a code other than Edit, Create, Delete or
                    // Open.
                    throw new ApplicationException("Unknown command");
            }
        }
        /// <summary>
        /// Opens the alarm system zone menu at the pointer.
        /// </summary>
        private void AlarmSystemZoneTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _alarmSystemZonePopupMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// Command-state routing for an alarm system zone node, with the same case layout as the
        /// input, output and user handlers above.
        /// </summary>
        private void AlarmSystemZoneTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.Edit:
                    _btnAlarmSystemZoneEdit.Enabled = IsEnabled(e.CommandState);
                    _btnAlarmSystemZoneEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Create:
                case Commands.Delete:
                    _btnAlarmSystemZoneDelete.Enabled = IsEnabled(e.CommandState);
                    _btnAlarmSystemZoneDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Open:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        /// <summary>
        /// The root node of the elevator factor type mappings uses its own root menu, separate from
        /// the menu shown for individual mapping nodes.
        /// </summary>
        private void RootElevatorFactorTypeMappingTreeNode_ContextMenuInvoked (object sender, EventArgs e)
        {
            _elevatorFactorTypeMappingsRootPopupMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// For the mappings root, Create drives the add button and Open drives the button that
        /// opens the mapping list. Edit and Delete have no root-level button and are ignored.
        /// </summary>
        private void RootElevatorFactorTypeMappingTreeNode_SetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.Create:
                    _btnElevatorFactorTypeMappingAdd.Enabled = IsEnabled(e.CommandState);
                    _btnElevatorFactorTypeMappingAdd.Visibility = IsVisible(e.CommandState);
                    break;
                // Edit and Delete are kept as explicit empty cases so they are tolerated instead
                // of throwing.
                case Commands.Edit:
                    break;
                case Commands.Delete:
                    break;
                case Commands.Open:
                    _btnElevatorFactorTypeMappingsOpen.Enabled = IsEnabled(e.CommandState);
                    _btnElevatorFactorTypeMappingsOpen.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        /// <summary>
        /// For a single mapping node, Edit and Delete control the per-mapping buttons, while Import
        /// and Export are accepted without any button change.
        /// </summary>
        private void ElevatorFactorTypeMappingTreeNode_SetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.Open:
                case Commands.Create:
                    _btnElevatorFactorTypeMappingOpen.Enabled = IsEnabled(e.CommandState);
                    _btnElevatorFactorTypeMappingOpen.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Edit:
                    _btnElevatorFactorTypeMappingEdit.Enabled = IsEnabled(e.CommandState);
                    _btnElevatorFactorTypeMappingEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Delete:
                    _btnElevatorFactorTypeMappingDelete.Enabled = IsEnabled(e.CommandState);
                    _btnElevatorFactorTypeMappingDelete.Visibility = IsVisible(e.CommandState);
                    break;
                // Import and Export are valid codes for this node but have no button in this view.
                // Without these cases they would hit the default branch and throw.
                case Commands.Import:
                case Commands.Export:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        /// <summary>
        /// Shows the menu for an individual mapping node rather than the root menu.
        /// </summary>
        private void ElevatorFactorTypeMappingTreeNode_ContextMenuInvoked (object sender, EventArgs e)
        {
            _elevatorFactorTypeMappingsPopupMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// Opens the root menu of the asset return control zones branch.
        /// </summary>
        private void RootAssetReturnControlZonesTreeNodeContextMenuInvoked (object sender, EventArgs e)
        {
            _assetReturnControlZoneRootPopupMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// At the zones root, Create sets the add button and Open sets the button that opens the
        /// zone list. Edit and Delete reach no button.
        /// </summary>
        private void RootAssetReturnControlZonesTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.Create:
                    _btnAssetReturnControlZoneAdd.Enabled = IsEnabled(e.CommandState);
                    _btnAssetReturnControlZoneAdd.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Edit:
                    break;
                case Commands.Delete:
                    break;
                case Commands.Open:
                    _btnAssetReturnControlZonesOpen.Enabled = IsEnabled(e.CommandState);
                    _btnAssetReturnControlZonesOpen.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        /// <summary>
        /// Opens the menu for a single asset return control zone.
        /// </summary>
        private void AssetReturnControlZonesTreeNodeContextMenuInvoked (object sender, EventArgs e)
        {
            _assetReturnControlZonePopupMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// For one zone, Edit, Delete and Open each have a dedicated button. Create is accepted but
        /// does nothing here, because the add button belongs to the root handler above.
        /// </summary>
        private void AssetReturnControlZonesTreeNodeSetCommandStateInvoked (object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.Edit:
                    _btnAssetReturnControlZoneEdit.Enabled = IsEnabled(e.CommandState);
                    _btnAssetReturnControlZoneEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Delete:
                    _btnAssetReturnControlZoneDelete.Enabled = IsEnabled(e.CommandState);
                    _btnAssetReturnControlZoneDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Open:
                    _btnAssetReturnControlZoneOpen.Enabled = IsEnabled(e.CommandState);
                    _btnAssetReturnControlZoneOpen.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Create:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        /// <summary>
        /// Opens the menu of the zone's access points folder node.
        /// </summary>
        private void AssetReturnControlZoneAccessPointsTreeNodeContextMenuInvoked (object sender, EventArgs e)
        {
            _assetReturnControlZoneAccessPointsPopupMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// The folder node owns only the assign button. The generic Create, Edit, Delete and Open
        /// codes are tolerated as no-ops.
        /// </summary>
        private void AssetReturnControlZoneAccessPointsTreeNodeCommandStateInvoked (object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AssignAccessPoint:
                    _btnAssetReturnControlZoneAccessPointAssign.Enabled = IsEnabled(e.CommandState);
                    _btnAssetReturnControlZoneAccessPointAssign.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Create:
                case Commands.Edit:
                case Commands.Delete:
                case Commands.Open:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        /// <summary>
        /// Opens the menu for one access point assigned to a zone.
        /// </summary>
        private void AssetReturnControlZoneAccessPointAssignTreeNodeContextMenuInvoked (object sender, EventArgs e)
        {
            _assetReturnControlZoneAccessPointPopupMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// For an assigned access point, Open and UnassignAccessPoint drive buttons, and Create,
        /// Edit and Delete are no-ops. AssignAccessPoint is not listed here, so it would throw.
        /// </summary>
        private void AssetReturnControlZoneAccessPointAssignTreeNodeCommandStateInvoked (object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.Create:
                case Commands.Edit:
                case Commands.Delete:
                    break;
                case Commands.Open:
                    _btnAssetReturnControlZoneAccessPointOpen.Enabled = IsEnabled(e.CommandState);
                    _btnAssetReturnControlZoneAccessPointOpen.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.UnassignAccessPoint:
                    _btnAssetReturnControlZoneAccessPointUnassign.Enabled = IsEnabled(e.CommandState);
                    _btnAssetReturnControlZoneAccessPointUnassign.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        /// <summary>
        /// Opens the menu of the zone's assets folder node.
        /// </summary>
        private void AssetReturnControlZoneAssetsTreeNodeContextMenuInvoked (object sender, EventArgs e)
        {
            _assetReturnControlZoneAssetsPopupMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// Only AssignAsset has a button at the assets folder. The four generic codes are ignored
        /// and any other code throws.
        /// </summary>
        private void AssetReturnControlZoneAssetsTreeNodeCommandStateInvoked (object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AssignAsset:
                    _btnAssetReturnControlZoneAssetAssign.Enabled = IsEnabled(e.CommandState);
                    _btnAssetReturnControlZoneAssetAssign.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Create:
                case Commands.Edit:
                case Commands.Delete:
                case Commands.Open:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        /// <summary>
        /// Opens the menu for one asset assigned to a zone.
        /// </summary>
        private void AssetReturnControlZoneAssetAssignTreeNodeContextMenuInvoked (object sender, EventArgs e)
        {
            _assetReturnControlZoneAssetPopupMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// An assigned asset can be opened or unassigned, and the matching buttons follow the Open
        /// and UnassignAsset states. AssignAsset is not accepted at this level.
        /// </summary>
        private void AssetReturnControlZoneAssetAssignTreeNodeCommandStateInvoked (object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.Create:
                case Commands.Edit:
                case Commands.Delete:
                    break;
                case Commands.Open:
                    _btnAssetReturnControlZoneAssetOpen.Enabled = IsEnabled(e.CommandState);
                    _btnAssetReturnControlZoneAssetOpen.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.UnassignAsset:
                    _btnAssetReturnControlZoneAssetUnassign.Enabled = IsEnabled(e.CommandState);
                    _btnAssetReturnControlZoneAssetUnassign.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        /// <summary>
        /// Opens the menu of the zone's exception persons folder node.
        /// </summary>
        private void AssetReturnControlZoneExceptionPersonsTreeNodeContextMenuInvoked (object sender, EventArgs e)
        {
            _assetReturnControlZoneExcPersonsPopupMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// AssignPerson controls the assign button at the exception persons folder, and the generic
        /// codes change nothing.
        /// </summary>
        private void AssetReturnControlZoneExceptionPersonsTreeNodeCommandStateInvoked (object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AssignPerson:
                    _btnAssetReturnControlZoneExcPersonAssign.Enabled = IsEnabled(e.CommandState);
                    _btnAssetReturnControlZoneExcPersonAssign.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Create:
                case Commands.Edit:
                case Commands.Delete:
                case Commands.Open:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        /// <summary>
        /// Opens the menu for one exception person assigned to a zone.
        /// </summary>
        private void AssetReturnControlZoneExceptionPersonAssignTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _assetReturnControlZoneExcPersonPopupMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// Open and UnassignPerson drive the buttons of an assigned exception person. AssignPerson
        /// is not accepted at this level and would throw.
        /// </summary>
        private void AssetReturnControlZoneExceptionPersonAssignTreeNodeCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.Create:
                case Commands.Edit:
                case Commands.Delete:
                    break;
                case Commands.Open:
                    _btnAssetReturnControlZoneExcPersonOpen.Enabled = IsEnabled(e.CommandState);
                    _btnAssetReturnControlZoneExcPersonOpen.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.UnassignPerson:
                    _btnAssetReturnControlZoneExcPersonUnassign.Enabled = IsEnabled(e.CommandState);
                    _btnAssetReturnControlZoneExcPersonUnassign.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        #region Global Access Zones

        /// <summary>
        /// Opens the root menu of the global access zones branch.
        /// </summary>
        private void RootGlobalAccessZonesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _globalAccessZoneRootPopupMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// Root-level state for global access zones: Create maps to the add button and Open to the
        /// button that opens the zone list.
        /// </summary>
        private void RootGlobalAccessZonesTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.Create:
                    _btnGlobalAccessZoneAdd.Enabled = IsEnabled(e.CommandState);
                    _btnGlobalAccessZoneAdd.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Edit:
                    break;
                case Commands.Delete:
                    break;
                case Commands.Open:
                    _btnGlobalAccessZonesOpen.Enabled = IsEnabled(e.CommandState);
                    _btnGlobalAccessZonesOpen.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        /// <summary>
        /// Opens the menu for an individual global access zone.
        /// </summary>
        private void GlobalAccessZoneTreeNodeSetContextMenuInvoked(object sender, EventArgs e)
        {
            _globalAccessZonePopupMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// Per-zone state for global access zones, laid out like the asset return control zone
        /// handler: Edit, Delete and Open have buttons, and Create is ignored.
        /// </summary>
        private void GlobalAccessZoneTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.Edit:
                    _btnGlobalAccessZoneEdit.Enabled = IsEnabled(e.CommandState);
                    _btnGlobalAccessZoneEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Delete:
                    _btnGlobalAccessZoneDelete.Enabled = IsEnabled(e.CommandState);
                    _btnGlobalAccessZoneDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Open:
                    _btnGlobalAccessZoneOpen.Enabled = IsEnabled(e.CommandState);
                    _btnGlobalAccessZoneOpen.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Create:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        /// <summary>
        /// Opens the menu of a zone's entry points folder node.
        /// </summary>
        private void GlobalAccessZoneEntryPointsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _globalAccessZoneEntryPointsPopupMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// Only AssignAccessPoint has a button for the entry points folder, and that button is
        /// separate from the one for exit points.
        /// </summary>
        private void GlobalAccessZoneEntryPointsTreeNodeCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AssignAccessPoint:
                    _btnGlobalAccessZoneEntryAccessPointAssign.Enabled = IsEnabled(e.CommandState);
                    _btnGlobalAccessZoneEntryAccessPointAssign.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Create:
                case Commands.Edit:
                case Commands.Delete:
                case Commands.Open:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        /// <summary>
        /// Opens the menu for one entry point assigned to a global access zone.
        /// </summary>
        private void GlobalAccessZoneEntryPointAssignTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _globalAccessZoneEntryPointPopupMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// Open and UnassignAccessPoint drive the assigned entry point's open and unassign buttons.
        /// Unlike the asset return handlers, this one also accepts the plain Assign code as a
        /// no-op.
        /// </summary>
        private void GlobalAccessZoneEntryPointAssignTreeNodeCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.Create:
                case Commands.Edit:
                case Commands.Delete:
                // Assign is a different code from AssignAccessPoint. Only the plain code is
                // tolerated here; AssignAccessPoint would reach the default branch and throw.
                case Commands.Assign:
                    break;
                case Commands.Open:
                    _btnGlobalAccessZoneAssignedEntryPointOpen.Enabled = IsEnabled(e.CommandState);
                    _btnGlobalAccessZoneAssignedEntryPointOpen.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.UnassignAccessPoint:
                    _btnGlobalAccessZoneEntryPointUnassign.Enabled = IsEnabled(e.CommandState);
                    _btnGlobalAccessZoneEntryPointUnassign.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        /// <summary>
        /// Opens the menu of a zone's exit points folder node.
        /// </summary>
        private void GlobalAccessZoneExitPointsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _globalAccessZoneExitPointsPopupMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// The exit points folder has its own assign button, so a state reported for exits does not
        /// change the entry points assign button.
        /// </summary>
        private void GlobalAccessZoneExitPointsTreeNodeCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AssignAccessPoint:
                    _btnGlobalAccessZoneExitAccessPointAssign.Enabled = IsEnabled(e.CommandState);
                    _btnGlobalAccessZoneExitAccessPointAssign.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Create:
                case Commands.Edit:
                case Commands.Delete:
                case Commands.Open:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        /// <summary>
        /// Opens the menu for one exit point assigned to a global access zone.
        /// </summary>
        private void GlobalAccessZoneExitPointAssignTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _globalAccessZoneExitPointPopupMenu.ShowPopup(Control.MousePosition);
        }
        #endregion
        #region Virtual terminal inputs
        /// <summary>
        /// Opens the context menu of the virtual terminal inputs folder node.
        /// </summary>
        private void VirtualTerminalInputsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            virtualTerminalInputsMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// The inputs folder reacts to the dedicated AddVirtualTerminalInput code rather than the
        /// generic Create. Create is accepted and ignored, along with Edit, Open and Delete.
        /// </summary>
        private void VirtualTerminalInputsTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AddVirtualTerminalInput:
                    btnVirtualTerminalInputAdd.Enabled = IsEnabled(e.CommandState);
                    btnVirtualTerminalInputAdd.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Edit:
                case Commands.Create:
                case Commands.Open:
                case Commands.Delete:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        /// <summary>
        /// Opens the menu for a single virtual terminal input.
        /// </summary>
        private void VirtualTerminalInputTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            virtualTerminalInputMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// A single input uses dedicated edit and delete codes. The generic Edit and Delete codes
        /// are not listed here, so unlike Create and Open they would throw.
        /// </summary>
        private void VirtualTerminalInputTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.EditVirtualTerminalInput:
                    btnVirtualTerminalInputEdit.Enabled = IsEnabled(e.CommandState);
                    btnVirtualTerminalInputEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.DeleteVirtualTerminalInput:
                    btnVirtualTerminalInputDelete.Enabled = IsEnabled(e.CommandState);
                    btnVirtualTerminalInputDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Create:
                case Commands.Open:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        #endregion
        #region Virtual terminal function keys
        /// <summary>
        /// Opens the menu of the virtual terminal function keys folder node.
        /// </summary>
        private void VirtualTerminalFunctionKeysTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            virtualTerminalFunctionKeysMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// Same shape as the inputs folder: AddVirtualTerminalFunctionKey drives the add button and
        /// the generic codes are ignored.
        /// </summary>
        private void VirtualTerminalFunctionKeysTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AddVirtualTerminalFunctionKey:
                    btnVirtualTerminalFunctionKeyAdd.Enabled = IsEnabled(e.CommandState);
                    btnVirtualTerminalFunctionKeyAdd.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Edit:
                case Commands.Create:
                case Commands.Open:
                case Commands.Delete:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        /// <summary>
        /// Opens the menu for a single virtual terminal function key.
        /// </summary>
        private void VirtualTerminalFunctionKeyTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            virtualTerminalFunctionKeyMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// Dedicated edit and delete codes drive the function key buttons. Open and Create are
        /// no-ops, and any other code, including the generic Edit and Delete, throws.
        /// </summary>
        private void VirtualTerminalFunctionKeyTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.EditVirtualTerminalFunctionKey:
                    btnVirtualTerminalFunctionKeyEdit.Enabled = IsEnabled(e.CommandState);
                    btnVirtualTerminalFunctionKeyEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.DeleteVirtualTerminalFunctionKey:
                    btnVirtualTerminalFunctionKeyDelete.Enabled = IsEnabled(e.CommandState);
                    btnVirtualTerminalFunctionKeyDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case Commands.Open:
                case Commands.Create:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        #endregion
    }
}
