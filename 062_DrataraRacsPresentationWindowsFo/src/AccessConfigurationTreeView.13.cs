/*
 * Keeps the context menus of the access configuration tree in step with the commands its nodes
 * report, with a context-menu handler and a set-command-state handler for each kind of node. A
 * context-menu handler pops up that kind's DevExpress menu at the pointer. A set-command-state
 * handler switches on the reported command code and copies the command state, through IsEnabled
 * and IsVisible, onto the Enabled and Visibility of the matching bar button. Some codes are
 * CommandCodes members and some are bare numbers; codes a kind has no button for are accepted by
 * an empty case, and any other code throws ApplicationException. A few buttons are written by more
 * than one case or handler, so the last write decides what the menu shows.
 */
using System;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class AccessConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, IAccessConfigurationTreeView
	{
		#region AccessUserAsset

        /// <summary>
        /// Shows accessUserAssetMenu at Control.MousePosition, which is in screen coordinates, so
        /// the menu opens at the pointer wherever the tree sits on the form.
        /// </summary>
        private void AccessUserAssetTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessUserAssetMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Each call carries one command and its state and updates only the button tied to that
        /// command's code; other buttons keep whatever an earlier call gave them.
        /// </summary>
        private void AccessUserAssetTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            // Dispatches on CommandCode; a code with no case here throws, so a new command for
            // asset nodes needs a case of its own, even an empty one.
            switch (e.Command.CommandCode)
            {
                // AddNew and Modify fall through to the same edit button, so it ends with the
                // state of whichever arrives last: AddNew reported enabled, then Modify reported
                // disabled, leaves bEditAccessUserAsset disabled.
                case CommandCodes.AddNew:
                case CommandCodes.Modify:
                    bEditAccessUserAsset.Enabled = IsEnabled(e.CommandState);
                    bEditAccessUserAsset.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Delete:
                    bDeleteAccessUserAsset.Enabled = IsEnabled(e.CommandState);
                    bDeleteAccessUserAsset.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Open:
                    bOpenAccessUserAsset.Enabled = IsEnabled(e.CommandState);
                    bOpenAccessUserAsset.Visibility = IsVisible(e.CommandState);
                    break;
                // Bare code 2174 is handled like the named commands: its state drives
                // btnAssetShowAuthorizedPersons.
                case 2174:
                    btnAssetShowAuthorizedPersons.Enabled = IsEnabled(e.CommandState);
                    btnAssetShowAuthorizedPersons.Visibility = IsVisible(e.CommandState);
                    break;
                // Code 2197 drives _btnAccessUserAssetFindUser the same way.
                case 2197:
                    _btnAccessUserAssetFindUser.Enabled = IsEnabled(e.CommandState);
                    _btnAccessUserAssetFindUser.Visibility = IsVisible(e.CommandState);
                    break;
                // The throw turns an unexpected code into an ApplicationException in the caller,
                // and no button is changed for it.
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

		#endregion

        #region AccessZone

        /// <summary>
        /// Protected, unlike most handlers here, so a derived class can reach it; it shows
        /// accessZoneMenu at the pointer's screen position.
        /// </summary>
        protected void AccessZoneTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessZoneMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Also protected; maps access zone commands onto the buttons of accessZoneMenu.
        /// </summary>
        protected void AccessZoneTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                // e.CommandState is not read for AddNew: whatever state arrives, the add button
                // ends disabled and set to BarItemVisibility.Never.
                case CommandCodes.AddNew:
					//allowed functionality tree: disable new access zone
				bAddNewAccessZone.Enabled = false;
                    bAddNewAccessZone.Visibility = BarItemVisibility.Never;
                    break;
                case CommandCodes.Modify:
                    bEditAccessZone.Enabled = IsEnabled(e.CommandState);
                    bEditAccessZone.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Delete:
                    bDeleteAccessZone.Enabled = IsEnabled(e.CommandState);
                    bDeleteAccessZone.Visibility = IsVisible(e.CommandState);
                    break;
                // Codes 1154 and 2184 drive the remote-command and occupancy buttons from the
                // reported state, just as the named commands do.
                case 1154:
                    btnAccessZoneRemoteCommand.Enabled = IsEnabled(e.CommandState);
                    btnAccessZoneRemoteCommand.Visibility = IsVisible(e.CommandState);
                    break;
                case 2184:
                    _btnShowAccessZoneOccupancy.Enabled = IsEnabled(e.CommandState);
                    _btnShowAccessZoneOccupancy.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Open:
                    bOpenAccessZone.Enabled = IsEnabled(e.CommandState);
                    bOpenAccessZone.Visibility = IsVisible(e.CommandState);
                    break;
                // A single code drives three buttons, so after this case the entry, exit and
                // internal point assignments share the same Enabled and Visibility.
                case 1031:
                    bAccessZoneAssignEntryPoint.Enabled = IsEnabled(e.CommandState);
                    bAccessZoneAssignEntryPoint.Visibility = IsVisible(e.CommandState);
                    bAccessZoneAssignExitPoint.Enabled = IsEnabled(e.CommandState);
                    bAccessZoneAssignExitPoint.Visibility = IsVisible(e.CommandState);
                    bAccessZoneAssignInternalPoint.Enabled = IsEnabled(e.CommandState);
                    bAccessZoneAssignInternalPoint.Visibility = IsVisible(e.CommandState);
                    break;
                // Codes beyond these throw ApplicationException.
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        #endregion

        #region PerimeterZone

        /// <summary>
        /// Shows perimeterZoneMenu at the pointer's screen position.
        /// </summary>
        private void PerimeterZoneTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            perimeterZoneMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Handles the four named commands only; any numbered code sent for a perimeter zone
        /// reaches the default and throws.
        /// </summary>
        private void PerimeterZoneTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                // There is no perimeter add button, but this empty case is still needed: without
                // it AddNew would fall to the default branch and throw.
                case CommandCodes.AddNew:
                    break;
                case CommandCodes.Modify:
                    // Modify, Delete and Open each write one button, so the three are independent
                    // of one another.
                    btnPerimeterZoneEdit.Enabled = IsEnabled(e.CommandState);
                    btnPerimeterZoneEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Delete:
                    btnPerimeterZoneDelete.Enabled = IsEnabled(e.CommandState);
                    btnPerimeterZoneDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Open:
                    btnPerimeterZoneOpen.Enabled = IsEnabled(e.CommandState);
                    btnPerimeterZoneOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        #endregion

        #region VisitZone

        /// <summary>
        /// Shows _visitZonePopupMenu at the pointer.
        /// </summary>
        private void VisitZoneTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _visitZonePopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Same shape as the perimeter handler: the edit, delete and open buttons follow Modify,
        /// Delete and Open, one button per command.
        /// </summary>
        private void VisitZoneTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                // The empty case keeps AddNew out of the throwing default.
                case CommandCodes.AddNew:
                    break;
                case CommandCodes.Modify:
                    _btnVisitZoneEdit.Enabled = IsEnabled(e.CommandState);
                    _btnVisitZoneEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Delete:
                    _btnVisitZoneDelete.Enabled = IsEnabled(e.CommandState);
                    _btnVisitZoneDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Open:
                    _btnVisitZoneOpen.Enabled = IsEnabled(e.CommandState);
                    _btnVisitZoneOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        #endregion

        #region KoneAccessRights

        /// <summary>
        /// Shows _koneAccessRightPopupMenu at the pointer.
        /// </summary>
        private void KoneAccessRightsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _koneAccessRightPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Follows the perimeter pattern: AddNew is accepted without effect, three named commands
        /// drive three buttons, and anything else throws.
        /// </summary>
        private void KoneAccessRightsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                // An empty case, so a reported AddNew is tolerated rather than raising an
                // exception.
                case CommandCodes.AddNew:
                    break;
                case CommandCodes.Modify:
                    _btnKoneAccessRightEdit.Enabled = IsEnabled(e.CommandState);
                    _btnKoneAccessRightEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Delete:
                    _btnKoneAccessRightDelete.Enabled = IsEnabled(e.CommandState);
                    _btnKoneAccessRightDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Open:
                    _btnKoneAccessRightOpen.Enabled = IsEnabled(e.CommandState);
                    _btnKoneAccessRightOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        #endregion
        
        #region KoneHomeFloors

        /// <summary>
        /// Shows _koneHomeFloorPopupMenu at the pointer.
        /// </summary>
        private void KoneHomeFloorsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _koneHomeFloorPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Copies the state of Modify, Delete and Open onto the matching home floor buttons; AddNew
        /// changes nothing and any other code throws.
        /// </summary>
        private void KoneHomeFloorsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case CommandCodes.AddNew:
                    break;
                case CommandCodes.Modify:
                    _btnKoneHomeFloorEdit.Enabled = IsEnabled(e.CommandState);
                    _btnKoneHomeFloorEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Delete:
                    _btnKoneHomeFloorDelete.Enabled = IsEnabled(e.CommandState);
                    _btnKoneHomeFloorDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Open:
                    _btnKoneHomeFloorOpen.Enabled = IsEnabled(e.CommandState);
                    _btnKoneHomeFloorOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        #endregion

        #region KonePersonCategories

        /// <summary>
        /// Shows _konePersonCategoryPopupMenu at the pointer.
        /// </summary>
        private void KonePersonCategoriesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _konePersonCategoryPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Same rule for person category nodes: one button per named command, AddNew accepted and
        /// ignored, other codes rejected.
        /// </summary>
        private void KonePersonCategoriesTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case CommandCodes.AddNew:
                    break;
                case CommandCodes.Modify:
                    _btnKonePersonCategoryEdit.Enabled = IsEnabled(e.CommandState);
                    _btnKonePersonCategoryEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Delete:
                    _btnKonePersonCategoryDelete.Enabled = IsEnabled(e.CommandState);
                    _btnKonePersonCategoryDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Open:
                    _btnKonePersonCategoryOpen.Enabled = IsEnabled(e.CommandState);
                    _btnKonePersonCategoryOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        #endregion
        
        #region KoneCallTypes

        /// <summary>
        /// Shows _koneCallTypePopupMenu at the pointer.
        /// </summary>
        private void KoneCallTypesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _koneCallTypePopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Call type nodes get the same mapping; the command state passes through IsEnabled and
        /// IsVisible before it reaches a button.
        /// </summary>
        private void KoneCallTypesTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case CommandCodes.AddNew:
                    break;
                case CommandCodes.Modify:
                    _btnKoneCallTypeEdit.Enabled = IsEnabled(e.CommandState);
                    _btnKoneCallTypeEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Delete:
                    _btnKoneCallTypeDelete.Enabled = IsEnabled(e.CommandState);
                    _btnKoneCallTypeDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Open:
                    _btnKoneCallTypeOpen.Enabled = IsEnabled(e.CommandState);
                    _btnKoneCallTypeOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        #endregion
        
        #region KoneTimeZones

        /// <summary>
        /// Shows _koneTimeZonePopupMenu at the pointer.
        /// </summary>
        private void KoneTimeZonesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _koneTimeZonePopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Time zone nodes use the same rule as the other Kone handlers, with AddNew taken and
        /// dropped.
        /// </summary>
        private void KoneTimeZonesTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case CommandCodes.AddNew:
                    break;
                case CommandCodes.Modify:
                    _btnKoneTimeZoneEdit.Enabled = IsEnabled(e.CommandState);
                    _btnKoneTimeZoneEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Delete:
                    _btnKoneTimeZoneDelete.Enabled = IsEnabled(e.CommandState);
                    _btnKoneTimeZoneDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Open:
                    _btnKoneTimeZoneOpen.Enabled = IsEnabled(e.CommandState);
                    _btnKoneTimeZoneOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        #endregion

        #region KoneGroupControllerGroups

        /// <summary>
        /// Shows _koneGroupControllerGroupPopupMenu at the pointer.
        /// </summary>
        private void KoneGroupControllerGroupsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _koneGroupControllerGroupPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Group controller group nodes follow the same pattern: edit, delete and open buttons
        /// track Modify, Delete and Open.
        /// </summary>
        private void KoneGroupControllerGroupsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case CommandCodes.AddNew:
                    break;
                case CommandCodes.Modify:
                    _btnKoneGroupControllerGroupEdit.Enabled = IsEnabled(e.CommandState);
                    _btnKoneGroupControllerGroupEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Delete:
                    _btnKoneGroupControllerGroupDelete.Enabled = IsEnabled(e.CommandState);
                    _btnKoneGroupControllerGroupDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Open:
                    _btnKoneGroupControllerGroupOpen.Enabled = IsEnabled(e.CommandState);
                    _btnKoneGroupControllerGroupOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        #endregion

        #region KoneGroupControllerDops

        /// <summary>
        /// Shows _koneGroupControllerDopPopupMenu at the pointer.
        /// </summary>
        private void KoneGroupControllerDopsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _koneGroupControllerDopPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Maps Modify, Delete and Open onto their own buttons; a numbered code would throw here,
        /// because no numeric case is listed.
        /// </summary>
        private void KoneGroupControllerDopsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case CommandCodes.AddNew:
                    break;
                case CommandCodes.Modify:
                    _btnKoneGroupControllerDopEdit.Enabled = IsEnabled(e.CommandState);
                    _btnKoneGroupControllerDopEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Delete:
                    _btnKoneGroupControllerDopDelete.Enabled = IsEnabled(e.CommandState);
                    _btnKoneGroupControllerDopDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Open:
                    _btnKoneGroupControllerDopOpen.Enabled = IsEnabled(e.CommandState);
                    _btnKoneGroupControllerDopOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        #endregion

        #region KoneTurnstileDisplays
        
        /// <summary>
        /// Shows _koneTurnstileDisplayPopupMenu at the pointer.
        /// </summary>
        private void KoneTurnstileDisplaysTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _koneTurnstileDisplayPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Turnstile display nodes use the same three-button mapping, with an empty AddNew case.
        /// </summary>
        private void KoneTurnstileDisplaysTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case CommandCodes.AddNew:
                    break;
                case CommandCodes.Modify:
                    _btnKoneTurnstileDisplayEdit.Enabled = IsEnabled(e.CommandState);
                    _btnKoneTurnstileDisplayEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Delete:
                    _btnKoneTurnstileDisplayDelete.Enabled = IsEnabled(e.CommandState);
                    _btnKoneTurnstileDisplayDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Open:
                    _btnKoneTurnstileDisplayOpen.Enabled = IsEnabled(e.CommandState);
                    _btnKoneTurnstileDisplayOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        #endregion

        #region KoneGroupControllerCallTypes

        /// <summary>
        /// Shows _koneGroupControllerCallTypePopupMenu at the pointer.
        /// </summary>
        private void KoneGroupControllerCallTypesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _koneGroupControllerCallTypePopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Same mapping for group controller call types; each named command sets both Enabled and
        /// Visibility of one button from the same state.
        /// </summary>
        private void KoneGroupControllerCallTypesTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case CommandCodes.AddNew:
                    break;
                case CommandCodes.Modify:
                    _btnKoneGroupControllerCallTypeEdit.Enabled = IsEnabled(e.CommandState);
                    _btnKoneGroupControllerCallTypeEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Delete:
                    _btnKoneGroupControllerCallTypeDelete.Enabled = IsEnabled(e.CommandState);
                    _btnKoneGroupControllerCallTypeDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Open:
                    _btnKoneGroupControllerCallTypeOpen.Enabled = IsEnabled(e.CommandState);
                    _btnKoneGroupControllerCallTypeOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        #endregion

        #region Floors

        /// <summary>
        /// Shows _floorPopupMenu at the pointer.
        /// </summary>
        private void FloorsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _floorPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Floor nodes: AddNew is ignored, and Modify, Delete and Open drive _btnFloorEdit,
        /// _btnFloorDelete and _btnFloorOpen.
        /// </summary>
        private void FloorsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case CommandCodes.AddNew:
                    break;
                case CommandCodes.Modify:
                    _btnFloorEdit.Enabled = IsEnabled(e.CommandState);
                    _btnFloorEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Delete:
                    _btnFloorDelete.Enabled = IsEnabled(e.CommandState);
                    _btnFloorDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Open:
                    _btnFloorOpen.Enabled = IsEnabled(e.CommandState);
                    _btnFloorOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        #endregion

        #region Lifts

        /// <summary>
        /// Shows _liftPopupMenu at the pointer.
        /// </summary>
        private void LiftsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _liftPopupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Lift nodes get the same mapping as floors, onto the lift buttons.
        /// </summary>
        private void LiftsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case CommandCodes.AddNew:
                    break;
                case CommandCodes.Modify:
                    _btnLiftEdit.Enabled = IsEnabled(e.CommandState);
                    _btnLiftEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Delete:
                    _btnLiftDelete.Enabled = IsEnabled(e.CommandState);
                    _btnLiftDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCodes.Open:
                    _btnLiftOpen.Enabled = IsEnabled(e.CommandState);
                    _btnLiftOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        #endregion

        #region AccessZoneOutput

        /// <summary>
        /// For a single output node the named Delete and Open are accepted but unused; numeric
        /// codes drive the delete and add buttons instead.
        /// </summary>
        private void AccessZoneOutputTreeNode_SetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                // AddNew and Modify share btnAccessZoneOutputEdit, so the later of the two decides
                // its state.
                case CommandCodes.AddNew:
                case CommandCodes.Modify:
                    btnAccessZoneOutputEdit.Enabled = IsEnabled(e.CommandState);
                    btnAccessZoneOutputEdit.Visibility = IsVisible(e.CommandState);
                    break;
                // The delete button follows code 1060, not CommandCodes.Delete, which is accepted
                // below with no effect.
                case 1060:
                    btnAccessZoneOutputDelete.Enabled = IsEnabled(e.CommandState);
                    btnAccessZoneOutputDelete.Visibility = IsVisible(e.CommandState);
                    break;
                // btnAccessZoneOutputAdd is also written under code 1040 by
                // AccessZoneOutputsTreeNode_SetCommandStateInvoked, so it shows the state from
                // whichever of the two handlers ran last.
                case 1040:
                    btnAccessZoneOutputAdd.Enabled = IsEnabled(e.CommandState);
                    btnAccessZoneOutputAdd.Visibility = IsVisible(e.CommandState);
                    break;
                // Listed only so these commands do not reach the throwing default; no output
                // button follows them.
                case CommandCodes.Delete:
                case CommandCodes.Open:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows accessZoneOutputMenu at the pointer's screen position.
        /// </summary>
        private void AccessZoneOutputTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            accessZoneOutputMenu.ShowPopup(MousePosition);
        }

        #endregion

        #region AccessZoneOutputs

        /// <summary>
        /// For the outputs collection node only code 1040 changes anything; the four named commands
        /// are accepted and ignored.
        /// </summary>
        private void AccessZoneOutputsTreeNode_SetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case CommandCodes.AddNew:              
                case CommandCodes.Modify:
                case CommandCodes.Delete:
                case CommandCodes.Open:
                    break;
                // Writes the same add button as the single-output handler, so the two handlers
                // share control of it.
                case 1040:
                    btnAccessZoneOutputAdd.Enabled = IsEnabled(e.CommandState);
                    btnAccessZoneOutputAdd.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows accessZoneOutputsMenu, a separate menu from the one for a single output.
        /// </summary>
        private void AccessZoneOutputsTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            accessZoneOutputsMenu.ShowPopup(MousePosition);
        }

        #endregion

        #region AccessZoneInput

        /// <summary>
        /// For a single input node, code 1059 drives the delete button, while the named Delete,
        /// Open and code 1039 are accepted without effect.
        /// </summary>
        private void AccessZoneInputTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                // AddNew and Modify both write btnAccessZoneInputEdit; the later call sets its
                // final state.
                case CommandCodes.AddNew:
                case CommandCodes.Modify:
                    btnAccessZoneInputEdit.Enabled = IsEnabled(e.CommandState);
                    btnAccessZoneInputEdit.Visibility = IsVisible(e.CommandState);
                    break;
                // The delete button follows 1059 rather than CommandCodes.Delete.
                case 1059:
                    btnAccessZoneInputDelete.Enabled = IsEnabled(e.CommandState);
                    btnAccessZoneInputDelete.Visibility = IsVisible(e.CommandState);
                    break;
                // Code 1039 is accepted here but ignored; on the inputs collection node the same
                // code drives btnAccessZoneInputAdd.
                case CommandCodes.Delete:
                case CommandCodes.Open:
                case 1039:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows accessZoneInputMenu at the pointer.
        /// </summary>
        private void AccessZoneInputTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessZoneInputMenu.ShowPopup(MousePosition);
        }

        #endregion

        #region AccessZoneInputs

        /// <summary>
        /// For the inputs collection node only code 1039 changes a button; the named commands pass
        /// through.
        /// </summary>
        private void AccessZoneInputsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case CommandCodes.AddNew:
                case CommandCodes.Modify:
                case CommandCodes.Delete:
                case CommandCodes.Open:
                    break;
                // This is the only handler here that writes btnAccessZoneInputAdd.
                case 1039:
                    btnAccessZoneInputAdd.Enabled = IsEnabled(e.CommandState);
                    btnAccessZoneInputAdd.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows accessZoneInputsMenu at the pointer.
        /// </summary>
        private void AccessZoneInputsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessZoneInputsMenu.ShowPopup(MousePosition);
        }

        #endregion

        #region AccessZoneControlCommand

        /// <summary>
        /// For a single control command node, code 1147 drives the delete button and the named
        /// AddNew and Modify share the edit button.
        /// </summary>
        private void AccessZoneControlCommandTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case CommandCodes.AddNew:
                case CommandCodes.Modify:
                    // Whichever of AddNew or Modify arrives last sets the edit button's state.
                    _btnAccessZoneControlCommandEdit.Enabled = IsEnabled(e.CommandState);
                    _btnAccessZoneControlCommandEdit.Visibility = IsVisible(e.CommandState);
                    break;
                // Delete here follows 1147, not CommandCodes.Delete.
                case 1147:
                    _btnAccessZoneControlCommandDelete.Enabled = IsEnabled(e.CommandState);
                    _btnAccessZoneControlCommandDelete.Visibility = IsVisible(e.CommandState);
                    break;
                // Accepted without effect; code 1146 instead drives the add button on the control
                // commands collection node.
                case CommandCodes.Delete:
                case CommandCodes.Open:
                case 1146:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows _accessZoneControlCommandMenu at the pointer.
        /// </summary>
        private void AccessZoneControlCommandTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _accessZoneControlCommandMenu.ShowPopup(MousePosition);
        }

        #endregion

        #region AccessZoneControlCommands

        /// <summary>
        /// For the control commands collection node only code 1146 changes a button, and every
        /// named command passes through.
        /// </summary>
        private void AccessZoneControlCommandsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case CommandCodes.AddNew:
                case CommandCodes.Modify:
                case CommandCodes.Delete:
                case CommandCodes.Open:
                    break;
                // The only writer of _btnAccessZoneControlCommandAdd here.
                case 1146:
                    _btnAccessZoneControlCommandAdd.Enabled = IsEnabled(e.CommandState);
                    _btnAccessZoneControlCommandAdd.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows _accessZoneControlCommandsMenu at the pointer's screen position.
        /// </summary>
        private void AccessZoneControlCommandsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _accessZoneControlCommandsMenu.ShowPopup(MousePosition);
        }

        #endregion
    }
}
