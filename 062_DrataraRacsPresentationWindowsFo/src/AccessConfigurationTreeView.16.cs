/*
 * Keeps the access configuration tree's DevExpress bar items and popup menus in step with the tree
 * nodes. Each node kind has up to two handlers. A context-menu handler opens that kind's popup at
 * the cursor. A set-command-state handler reads the command code, picks the bar item for that
 * code, and copies Enabled from base.IsEnabled and Visibility from the IsVisible override. Some
 * codes are accepted and ignored, and any code a handler does not list throws
 * ApplicationException. Some bar items are forced on regardless of the reported state, and one
 * item, bOpenOutputs, is written by two different handlers.
 */
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using System;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class AccessConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, IAccessConfigurationTreeView
	{
		/// <summary>
		/// Handles the doors node. Code 3 drives bAddAccessDoor, 12 drives
		/// bOpenAccessControllerDoors, 1136 drives btnRootAddAccessDoorGroup, and 1158 drives
		/// btnShowEntryCreator. Because this handler is protected virtual, a derived view can
		/// replace the whole mapping.
		/// </summary>
		protected virtual void AccessControllerDoorsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				// Codes 4 and 5 are valid for this node but change no bar item, so they leave the
				// switch without reaching the throwing default.
				case 4:
				case 5:
					break;
				case 3:
					bAddAccessDoor.Enabled = base.IsEnabled(e.CommandState);
					bAddAccessDoor.Visibility = IsVisible(e.CommandState);
					break;
				case 12:
					bOpenAccessControllerDoors.Enabled = base.IsEnabled(e.CommandState);
					bOpenAccessControllerDoors.Visibility = IsVisible(e.CommandState);
					break;
				case 1136:
					btnRootAddAccessDoorGroup.Enabled = base.IsEnabled(e.CommandState);
					btnRootAddAccessDoorGroup.Visibility = IsVisible(e.CommandState);
					break;
				case 1158:
					btnShowEntryCreator.Enabled = base.IsEnabled(e.CommandState);
					btnShowEntryCreator.Visibility = IsVisible(e.CommandState);
					break;
				// Every unlisted code throws, so a command newly offered for this node needs its
				// own case here, or the state update fails with "Unknown command".
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Only CommandState.Hidden maps to Never, and every other state maps to Always. For
		/// example, Hidden gives Never and the item disappears, while any non-hidden state keeps
		/// the item shown whatever base.IsEnabled decides for Enabled. The handlers call IsVisible
		/// without "base.", so they go through this override.
		/// </summary>
		protected override DevExpress.XtraBars.BarItemVisibility IsVisible(Dratara.Application.Commands.CommandState commandState)
		{
			if (commandState != CommandState.Hidden)
				return DevExpress.XtraBars.BarItemVisibility.Always;
			else
				return DevExpress.XtraBars.BarItemVisibility.Never;
		}

		/// <summary>
		/// Control.MousePosition is read in screen coordinates when the handler runs, so the popup
		/// opens at the cursor's current position.
		/// </summary>
		private void AccessControllerReadersTreeNodeContextMenuInvoked(object sender, EventArgs e)
			=> accessControllerReadersMenu.ShowPopup(Control.MousePosition);

		/// <summary>
		/// For the readers node, code 3 drives bAddCredentialDataInput and 12 drives
		/// bOpenAccessControllerReaders. Codes 4 and 5 are accepted and ignored, and anything else
		/// throws.
		/// </summary>
		private void AccessControllerReadersTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 3:
					bAddCredentialDataInput.Enabled = base.IsEnabled(e.CommandState);
					bAddCredentialDataInput.Visibility = IsVisible(e.CommandState);
					break;
				case 12:
					bOpenAccessControllerReaders.Enabled = base.IsEnabled(e.CommandState);
					bOpenAccessControllerReaders.Visibility = IsVisible(e.CommandState);
					break;
				case 4:
				case 5:
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the inputs popup at the cursor.
		/// </summary>
		private void AccessControllerInputsTreeNodeContextMenuInvoked(object sender, EventArgs e)
			=> accessControllerInputsMenu.ShowPopup(Control.MousePosition);

		/// <summary>
		/// For the inputs node, code 3 drives bAddInput and 12 drives bOpenAccessControllerInputs.
		/// Codes 4 and 5 are accepted without effect.
		/// </summary>
		private void AccessControllerInputsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 3:
					bAddInput.Enabled = base.IsEnabled(e.CommandState);
					bAddInput.Visibility = IsVisible(e.CommandState);
					break;
				case 12:
					bOpenAccessControllerInputs.Enabled = base.IsEnabled(e.CommandState);
					bOpenAccessControllerInputs.Visibility = IsVisible(e.CommandState);
					break;
				case 4:
				case 5:
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the outputs popup at the cursor.
		/// </summary>
		private void AccessControllerOutputsTreeNodeContextMenuInvoked(object sender, EventArgs e)
			=> accessControllerOutputsMenu.ShowPopup(Control.MousePosition);

		/// <summary>
		/// For the outputs node, code 3 drives bAddOutput and 12 drives bOpenOutputs. bOpenOutputs
		/// is also written by the devices-root handler, so whichever of the two runs last decides
		/// its state.
		/// </summary>
		private void AccessControllerOutputsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 3:
					bAddOutput.Enabled = base.IsEnabled(e.CommandState);
					bAddOutput.Visibility = IsVisible(e.CommandState);
					break;
				case 12:
					bOpenOutputs.Enabled = base.IsEnabled(e.CommandState);
					bOpenOutputs.Visibility = IsVisible(e.CommandState);
					break;
				case 4:
				case 5:
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the control-command root popup at the cursor position.
		/// </summary>
		private void AccessControllerControlCommandsTreeNodeContextMenuInvoked(object sender, EventArgs e)
		{
			_controlCommandRootMenu.ShowPopup(Control.MousePosition);
		}

		/// <summary>
		/// For the control-commands root, code 3 drives _btnRootAddNewControlCommand and 12 drives
		/// _btnRootOpenControlCommand, both from the reported state. Codes 4 and 5 are ignored.
		/// </summary>
		private void AccessControllerControlCommandsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 3:
					_btnRootAddNewControlCommand.Enabled = base.IsEnabled(e.CommandState);
					_btnRootAddNewControlCommand.Visibility = IsVisible(e.CommandState);
					break;
				case 12:
					_btnRootOpenControlCommand.Enabled = base.IsEnabled(e.CommandState);
					_btnRootOpenControlCommand.Visibility = IsVisible(e.CommandState);
					break;
				case 4:
				case 5:
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the devices-root popup at the cursor position.
		/// </summary>
		private void RootAccessControllerDevicesTreeNodeContextMenuInvoked(object sender, EventArgs e)
		{
			accessControllerDevicesMenu.ShowPopup(Control.MousePosition);
		}

		/// <summary>
		/// The devices root acts only on code 12. For that code it ignores e.CommandState and
		/// forces bOpenOutputs enabled and always visible. Codes 3, 4 and 5 are accepted without
		/// effect.
		/// </summary>
		private void RootAccessControllerDevicesTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 3:
				case 4:
				case 5:
					break;
				case 12:
					bOpenOutputs.Enabled = true;
					bOpenOutputs.Visibility = BarItemVisibility.Always;
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the single-input popup at the cursor.
		/// </summary>
		private void InputTreeNodeContextMenuInvoked(object sender, EventArgs e) 
			=> inputMenu.ShowPopup(Control.MousePosition);

		/// <summary>
		/// For an input node, code 4 drives bEditInput, 5 drives bDeleteInput and 12 drives
		/// bOpenInput. Code 3 is accepted but ignored.
		/// </summary>
		private void InputTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 4:
					bEditInput.Enabled = base.IsEnabled(e.CommandState);
					bEditInput.Visibility = IsVisible(e.CommandState);
					break;
				case 5:
					bDeleteInput.Enabled = base.IsEnabled(e.CommandState);
					bDeleteInput.Visibility = IsVisible(e.CommandState);
					break;
				case 12:
					bOpenInput.Enabled = base.IsEnabled(e.CommandState);
					bOpenInput.Visibility = IsVisible(e.CommandState);
					break;
				case 3:
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the single-output popup at the cursor.
		/// </summary>
		private void OutputTreeNodeContextMenuInvoked(object sender, EventArgs e)
			=> outputMenu.ShowPopup(Control.MousePosition);

		/// <summary>
		/// For an output node, code 4 drives bEditOutput, 5 drives bDeleteOutput and 12 drives
		/// bOpenOutput. Code 3 is ignored and unknown codes throw.
		/// </summary>
		private void OutputTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 4:
					bEditOutput.Enabled = base.IsEnabled(e.CommandState);
					bEditOutput.Visibility = IsVisible(e.CommandState);
					break;
				case 5:
					bDeleteOutput.Enabled = base.IsEnabled(e.CommandState);
					bDeleteOutput.Visibility = IsVisible(e.CommandState);
					break;
				case 12:
					bOpenOutput.Enabled = base.IsEnabled(e.CommandState);
					bOpenOutput.Visibility = IsVisible(e.CommandState);
					break;
				case 3:
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the single control-command popup at the cursor.
		/// </summary>
		private void ControlCommandTreeNodeContextMenuInvoked(object sender, EventArgs e)
			=> _controlCommandMenu.ShowPopup(Control.MousePosition);

		/// <summary>
		/// For a control-command node, codes 4, 5 and 12 drive the edit, delete and open items.
		/// Code 1154 additionally drives btnControlCommandRemoteCommand, and code 3 is ignored.
		/// </summary>
		private void ControlCommandTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 4:
					_btnEditControlCommand.Enabled = base.IsEnabled(e.CommandState);
					_btnEditControlCommand.Visibility = IsVisible(e.CommandState);
					break;
				case 5:
					_btnDeleteControlCommand.Enabled = base.IsEnabled(e.CommandState);
					_btnDeleteControlCommand.Visibility = IsVisible(e.CommandState);
					break;
				case 12:
					_btnOpenControlCommand.Enabled = base.IsEnabled(e.CommandState);
					_btnOpenControlCommand.Visibility = IsVisible(e.CommandState);
					break;
				case 1154:
					btnControlCommandRemoteCommand.Enabled = base.IsEnabled(e.CommandState);
					btnControlCommandRemoteCommand.Visibility = IsVisible(e.CommandState);
					break;
				case 3:
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// The POS virtual controller root reacts only to code 5, which sets
		/// _btnPosVirtualControllerDelete. Codes 3, 4 and 12 are accepted without effect.
		/// </summary>
		private void RootPosVirtualControllerTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 5:
					_btnPosVirtualControllerDelete.Enabled = base.IsEnabled(e.CommandState);
					_btnPosVirtualControllerDelete.Visibility = IsVisible(e.CommandState);
					break;
				case 3:
				case 4:
				case 12:
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the POS virtual controller popup at the cursor.
		/// </summary>
		private void RootPosVirtualControllerTreeNodeContextMenuInvoked(object sender, EventArgs e)
			=> _posVirtualControllerPopupMenu.ShowPopup(Control.MousePosition);

		/// <summary>
		/// For the POS terminal root, code 3 drives btnPosTerminalRootAdd and 12 drives
		/// btnPosTerminalRootOpen. Codes 4 and 5 are ignored.
		/// </summary>
		private void RootPosTerminalTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 3:
					btnPosTerminalRootAdd.Enabled = base.IsEnabled(e.CommandState);
					btnPosTerminalRootAdd.Visibility = IsVisible(e.CommandState);
					break;
				case 4:
				case 5:
					break;
				case 12:
					btnPosTerminalRootOpen.Enabled = base.IsEnabled(e.CommandState);
					btnPosTerminalRootOpen.Visibility = IsVisible(e.CommandState);
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the POS terminal root popup at the cursor.
		/// </summary>
		private void RootPosTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e) 
			=> posTerminalRootMenu.ShowPopup(Control.MousePosition);

		/// <summary>
		/// For a POS terminal node, codes 4, 5 and 12 drive the terminal's edit, delete and open
		/// items. Code 2121 drives btnFeederAdd, so that bar item's state comes from the terminal
		/// node rather than from a feeder node.
		/// </summary>
		private void PosTerminalTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 4:
					btnPosTerminalEdit.Enabled = base.IsEnabled(e.CommandState);
					btnPosTerminalEdit.Visibility = IsVisible(e.CommandState);
					break;
				case 5:
					btnPosTerminalDelete.Enabled = base.IsEnabled(e.CommandState);
					btnPosTerminalDelete.Visibility = IsVisible(e.CommandState);
					break;
				case 12:
					btnPosTerminalOpen.Enabled = base.IsEnabled(e.CommandState);
					btnPosTerminalOpen.Visibility = IsVisible(e.CommandState);
					break;
				case 2121:
					btnFeederAdd.Enabled = base.IsEnabled(e.CommandState);
					btnFeederAdd.Visibility = IsVisible(e.CommandState);
					break;
				case 3:
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the POS terminal popup at the cursor.
		/// </summary>
		private void PosTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e) 
			=> posTerminalMenu.ShowPopup(Control.MousePosition);

		/// <summary>
		/// A feeder node updates only btnFeederEdit (code 4) and btnFeederDelete (code 5). Codes 12
		/// and 3 are accepted without effect.
		/// </summary>
		private void FeederTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 4:
					btnFeederEdit.Enabled = base.IsEnabled(e.CommandState);
					btnFeederEdit.Visibility = IsVisible(e.CommandState);
					break;
				case 5:
					btnFeederDelete.Enabled = base.IsEnabled(e.CommandState);
					btnFeederDelete.Visibility = IsVisible(e.CommandState);
					break;
				case 12:
				case 3:
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the feeder popup at the cursor.
		/// </summary>
		private void FeederTreeNodeContextMenuInvoked(object sender, EventArgs e) 
			=> feederMenu.ShowPopup(Control.MousePosition);

		/// <summary>
		/// This handler drives _btnZsrkVirtualControlerDelete from code 5 and
		/// _btnZsrkVirtualControllerRegisterEvents from code 2306. Codes 3, 4 and 12 are ignored.
		/// </summary>
		private void RootZsrkVirtualControllerDevicesTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 5:
					_btnZsrkVirtualControlerDelete.Enabled = base.IsEnabled(e.CommandState);
					_btnZsrkVirtualControlerDelete.Visibility = IsVisible(e.CommandState);
					break;
				case 3:
				case 4:
				case 12:
					break;
				case 2306:
					_btnZsrkVirtualControllerRegisterEvents.Enabled = base.IsEnabled(e.CommandState);
					_btnZsrkVirtualControllerRegisterEvents.Visibility = IsVisible(e.CommandState);
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the Zsrk virtual controller root popup at the cursor.
		/// </summary>
		private void RootZsrkVirtualControllerTreeNodeContextMenuInvoked(object sender, EventArgs e)
			=> _zsrkVirtualControllerRootPopupMenu.ShowPopup(Control.MousePosition);

		/// <summary>
		/// Both handled codes ignore e.CommandState. Code 3 forces btnVirtualControllerAddDevice
		/// on, and 12 forces btnVirtualControllerDevicesOpen on, each enabled and always visible.
		/// </summary>
		private void RootVirtualControllerDevicesTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 3:
					btnVirtualControllerAddDevice.Enabled = true;
					btnVirtualControllerAddDevice.Visibility = BarItemVisibility.Always;
					break;
				case 4:
				case 5:
					break;
				case 12:
					btnVirtualControllerDevicesOpen.Enabled = true;
					btnVirtualControllerDevicesOpen.Visibility = BarItemVisibility.Always;
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the virtual controller devices root popup at the cursor.
		/// </summary>
		private void RootVirtualControllerDevicesTreeNodeContextMenuInvoked(object sender, EventArgs e)
			=> virtualControllerDevicesRootMenu.ShowPopup(Control.MousePosition);

		/// <summary>
		/// Opens the single virtual controller device popup at the cursor.
		/// </summary>
		private void VirtualControllerDeviceTreeNodeContextMenuInvoked(object sender, EventArgs e)
			=> virtualControllerDeviceMenu.ShowPopup(Control.MousePosition);

		/// <summary>
		/// Codes 3 and 4 both write btnVirtualControllerDeviceEdit, so when both are reported, the
		/// one handled later sets the button. Codes 5 and 12 drive the delete and open items from
		/// the state.
		/// </summary>
		private void VirtualControllerDeviceTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 3:
				case 4:
					btnVirtualControllerDeviceEdit.Enabled = base.IsEnabled(e.CommandState);
					btnVirtualControllerDeviceEdit.Visibility = IsVisible(e.CommandState);
					break;
				case 5:
					btnVirtualControllerDeviceDelete.Enabled = base.IsEnabled(e.CommandState);
					btnVirtualControllerDeviceDelete.Visibility = IsVisible(e.CommandState);
					break;
				case 12:
					btnVirtualControllerDeviceOpen.Enabled = base.IsEnabled(e.CommandState);
					btnVirtualControllerDeviceOpen.Visibility = IsVisible(e.CommandState);
					break;
				// Code 1065 does not consult e.CommandState; it always enables
				// btnVirtualControllerDeviceInitialize and makes it always visible.
				case 1065:
					btnVirtualControllerDeviceInitialize.Enabled = true;
					btnVirtualControllerDeviceInitialize.Visibility = BarItemVisibility.Always;
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// The same forced pattern as the plain devices root: code 3 turns on
		/// _btnVirtualControllerAddRacsDevice and 12 turns on _btnVirtualControllerRacsDevicesOpen,
		/// whatever state is reported.
		/// </summary>
		private void RootVirtualControllerRacsDevicesTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 3:
					_btnVirtualControllerAddRacsDevice.Enabled = true;
					_btnVirtualControllerAddRacsDevice.Visibility = BarItemVisibility.Always;
					break;
				case 4:
				case 5:
					break;
				case 12:
					_btnVirtualControllerRacsDevicesOpen.Enabled = true;
					_btnVirtualControllerRacsDevicesOpen.Visibility = BarItemVisibility.Always;
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the Racs devices root popup at the cursor.
		/// </summary>
		private void RootVirtualControllerRacsDevicesTreeNodeContextMenuInvoked(object sender, EventArgs e)
			=> _virtualControllerRacsDevicesRootMenu.ShowPopup(Control.MousePosition);

		/// <summary>
		/// Opens the single Racs device popup at the cursor.
		/// </summary>
		private void VirtualControllerRacsDeviceTreeNodeContextMenuInvoked(object sender, EventArgs e)
			=> _virtualControllerRacsDeviceMenu.ShowPopup(Control.MousePosition);

		/// <summary>
		/// Codes 3 and 4 share _btnVirtualControllerRacsDeviceEdit, so the later of the two wins.
		/// Codes 5 and 12 follow the reported state, and 1065 forces
		/// _btnVirtualControllerRacsDeviceInitialize on.
		/// </summary>
		private void VirtualControllerRacsDeviceTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 3:
				case 4:
					_btnVirtualControllerRacsDeviceEdit.Enabled = base.IsEnabled(e.CommandState);
					_btnVirtualControllerRacsDeviceEdit.Visibility = IsVisible(e.CommandState);
					break;
				case 5:
					_btnVirtualControllerRacsDeviceDelete.Enabled = base.IsEnabled(e.CommandState);
					_btnVirtualControllerRacsDeviceDelete.Visibility = IsVisible(e.CommandState);
					break;
				case 12:
					_btnVirtualControllerRacsDeviceOpen.Enabled = base.IsEnabled(e.CommandState);
					_btnVirtualControllerRacsDeviceOpen.Visibility = IsVisible(e.CommandState);
					break;
				case 1065:
					_btnVirtualControllerRacsDeviceInitialize.Enabled = true;
					_btnVirtualControllerRacsDeviceInitialize.Visibility = BarItemVisibility.Always;
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// The Hire virtual controller root reacts only to code 5, which sets
		/// _btnHireVirtualControllerDelete. Codes 3, 4 and 12 are accepted without effect.
		/// </summary>
		private void RootHireVirtualControllerTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 5:
					_btnHireVirtualControllerDelete.Enabled = base.IsEnabled(e.CommandState);
					_btnHireVirtualControllerDelete.Visibility = IsVisible(e.CommandState);
					break;
				case 3:
				case 4:
				case 12:
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the Hire virtual controller root popup at the cursor.
		/// </summary>
		private void RootHireVirtualControllerTreeNodeContextMenuInvoked(object sender, EventArgs e)
			=> _hireVirtualControllerRootPopupMenu.ShowPopup(Control.MousePosition);

		/// <summary>
		/// For the Hire terminal root, code 3 drives btnHireTerminalRootAdd and 12 drives
		/// btnHireTerminalRootOpen. Codes 4 and 5 are ignored.
		/// </summary>
		private void RootHireVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 3:
					btnHireTerminalRootAdd.Enabled = base.IsEnabled(e.CommandState);
					btnHireTerminalRootAdd.Visibility = IsVisible(e.CommandState);
					break;
				case 4:
				case 5:
					break;
				case 12:
					btnHireTerminalRootOpen.Enabled = base.IsEnabled(e.CommandState);
					btnHireTerminalRootOpen.Visibility = IsVisible(e.CommandState);
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the Hire terminal root popup at the cursor.
		/// </summary>
		private void RootHireVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
			=> hireTerminalRootMenu.ShowPopup(Control.MousePosition);

		/// <summary>
		/// For a Hire terminal node, codes 4, 5 and 12 drive the edit, delete and open items. Codes
		/// 3 and 1130 are accepted so they avoid the throwing default, but they change nothing.
		/// </summary>
		private void HireVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 4:
					btnHireTerminalEdit.Enabled = base.IsEnabled(e.CommandState);
					btnHireTerminalEdit.Visibility = IsVisible(e.CommandState);
					break;
				case 5:
					btnHireTerminalDelete.Enabled = base.IsEnabled(e.CommandState);
					btnHireTerminalDelete.Visibility = IsVisible(e.CommandState);
					break;
				case 12:
					btnHireTerminalOpen.Enabled = base.IsEnabled(e.CommandState);
					btnHireTerminalOpen.Visibility = IsVisible(e.CommandState);
					break;
				case 3:
				case 1130:
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the Hire terminal popup at the cursor.
		/// </summary>
		private void HireVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
			=> hireTerminalMenu.ShowPopup(Control.MousePosition);

		/// <summary>
		/// For the Port virtual controller, code 5 drives _btnPortVirtualControlerDelete. Here code
		/// 1065 follows the reported state through base.IsEnabled and IsVisible, unlike the device
		/// handlers that force their initialize items on.
		/// </summary>
		private void PortVirtualControllerTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 5:
					_btnPortVirtualControlerDelete.Enabled = base.IsEnabled(e.CommandState);
					_btnPortVirtualControlerDelete.Visibility = IsVisible(e.CommandState);
					break;
				case 1065:
					_btnPortVirtualControllerInitialize.Enabled = base.IsEnabled(e.CommandState);
					_btnPortVirtualControllerInitialize.Visibility = IsVisible(e.CommandState);
					break;
				case 3:
				case 4:
				case 12:
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the Port virtual controller popup at the cursor.
		/// </summary>
		private void PortVirtualControllerTreeNodeContextMenuInvoked(object sender, EventArgs e)
			=> _portVirtualControllerPopupMenu.ShowPopup(Control.MousePosition);

		/// <summary>
		/// For the Port terminal root, code 3 drives btnPortTerminalRootAdd and 12 drives
		/// btnPortTerminalRootOpen. Codes 4 and 5 are ignored and any other code throws.
		/// </summary>
		private void RootPortVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case 3:
					btnPortTerminalRootAdd.Enabled = base.IsEnabled(e.CommandState);
					btnPortTerminalRootAdd.Visibility = IsVisible(e.CommandState);
					break;
				case 4:
				case 5:
					break;
				case 12:
					btnPortTerminalRootOpen.Enabled = base.IsEnabled(e.CommandState);
					btnPortTerminalRootOpen.Visibility = IsVisible(e.CommandState);
					break;
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the Port terminal root popup at the cursor position read when the event is
		/// handled.
		/// </summary>
		private void RootPortVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e) => portTerminalRootMenu.ShowPopup(Control.MousePosition);
	}
}
