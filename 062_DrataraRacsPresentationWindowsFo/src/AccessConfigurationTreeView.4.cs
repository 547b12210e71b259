/*
 * Keeps the tree view's context-menu buttons in step with the selected node and opens the right
 * popup menu for each kind of node. Each node type has a SetCommandState handler that receives a
 * command code and a state. The handler maps the code to one or more bar buttons and sets their
 * Enabled and Visibility from that state, ignores codes that node does not use, and throws for any
 * code it does not list. The matching ContextMenuInvoked handler shows that node's popup menu at
 * the cursor. Some buttons are written by two handlers, for example the output and outputs nodes,
 * so whichever event runs last decides that button's state.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Presenters.Nodes;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Racs.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, IAccessConfigurationTreeView
    {
        /// <summary>
        /// Builds the node set by handing the view itself to a new AccessConfigurationTreeNodes and
        /// storing it in TreeNodes. Because the method is virtual, a derived view can supply a
        /// different node set. Any code that reads TreeNodes expects this to have run first.
        /// </summary>
        protected virtual void CreateTreeNodes()
        {
            TreeNodes = new AccessConfigurationTreeNodes(this);
        }

        #region Power Supply Node Events

        /// <summary>
        /// Maps command codes from a power-supply control-command node onto its two buttons. Add
        /// and Edit both drive the edit button, so if Add arrives disabled and Edit then arrives
        /// enabled, the button ends up enabled: the last write wins. DeleteControlCommand drives
        /// the delete button. Delete, Open and AddControlCommand are accepted but change nothing.
        /// </summary>
        private void PowerSupplyControlCommandTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Edit:
                    // Enabled and Visibility are always set as a pair from the same
                    // e.CommandState, so a button's enabled state and its visibility both follow
                    // the one state the node reported.
                    _btnPowerSupplyControlCommandEdit.Enabled = IsEnabled(e.CommandState);
                    _btnPowerSupplyControlCommandEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.DeleteControlCommand:
                    _btnPowerSupplyControlCommandDelete.Enabled = IsEnabled(e.CommandState);
                    _btnPowerSupplyControlCommandDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.Open:
                case (short)ContextMenuCommandCode.AddControlCommand:
                    break;
                default:
                    // Any code not listed above ends up here. If a node starts reporting a new
                    // command code, a case must be added to that node's handler, or raising the
                    // event throws ApplicationException back into the node that raised it. Every
                    // handler in this class follows the same rule.
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the control-command popup at Control.MousePosition, which is the cursor's position
        /// in screen coordinates, so the menu opens where the user clicked. The sender and the
        /// event arguments are not used.
        /// </summary>
        private void PowerSupplyControlCommandTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _powerSupplyControlCommandMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// On the control-commands group node, only AddControlCommand has a button, the add button.
        /// The generic Add, Edit, Delete and Open codes are accepted and ignored here.
        /// </summary>
        private void PowerSupplyControlCommandsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Edit:
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.Open:
                    break;
                case (short)ContextMenuCommandCode.AddControlCommand:
                    _btnPowerSupplyControlCommandAdd.Enabled = IsEnabled(e.CommandState);
                    _btnPowerSupplyControlCommandAdd.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the group node's own menu, which is separate from the menu for a single control
        /// command.
        /// </summary>
        private void PowerSupplyControlCommandsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _powerSupplyControlCommandsMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// On the function-keys group node, Assign is the only code tied to a button.
        /// DeleteFunctionKey and the generic codes are accepted and have no effect.
        /// </summary>
        private void PowerSupplyFunctionKeysTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.Assign:
                    _btnPowerSupplyFunctionKeyAssign.Enabled = IsEnabled(e.CommandState);
                    _btnPowerSupplyFunctionKeyAssign.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Edit:
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.Open:
                case (short)ContextMenuCommandCode.DeleteFunctionKey:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the function-keys group menu at the current cursor position.
        /// </summary>
        private void PowerSupplyFunctionKeysTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _powerSupplyFunctionKeysMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// On a single power-supply function key, Add and Edit both drive the edit button, and
        /// DeleteFunctionKey drives the delete button. The generic Delete code is a different code
        /// and is ignored, as is Assign, which belongs to the group node.
        /// </summary>
        private void PowerSupplyFunctionKeyTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Edit:
                    _btnPowerSupplyFunctionKeyEdit.Enabled = IsEnabled(e.CommandState);
                    _btnPowerSupplyFunctionKeyEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.DeleteFunctionKey:
                    _btnPowerSupplyFunctionKeyDelete.Enabled = IsEnabled(e.CommandState);
                    _btnPowerSupplyFunctionKeyDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.Open:
                case (short)ContextMenuCommandCode.Assign:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the single function-key menu at the cursor.
        /// </summary>
        private void PowerSupplyFunctionKeyTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _powerSupplyFunctionKeyMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// A single power-supply output node controls three buttons. Add and Edit share the edit
        /// button, DeleteOutput drives delete, and AddOutput drives the add button. The add button
        /// is also written by the outputs group handler below, so its final state comes from
        /// whichever of the two events ran last.
        /// </summary>
        private void PowerSupplyOutputTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Edit:
                    _btnPowerSupplyOutputEdit.Enabled = IsEnabled(e.CommandState);
                    _btnPowerSupplyOutputEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.DeleteOutput:
                    _btnPowerSupplyOutputDelete.Enabled = IsEnabled(e.CommandState);
                    _btnPowerSupplyOutputDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.AddOutput:
                    _btnPowerSupplyOutputAdd.Enabled = IsEnabled(e.CommandState);
                    _btnPowerSupplyOutputAdd.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.Open:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the single-output menu at the cursor.
        /// </summary>
        private void PowerSupplyOutputTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _powerSupplyOutputMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Writes the same _btnPowerSupplyOutputAdd as the single-output handler. For example, if
        /// the output node reported AddOutput as disabled and this group node then reports it as
        /// enabled, the button ends up enabled.
        /// </summary>
        private void PowerSupplyOutputsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Edit:
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.Open:
                    break;
                case (short)ContextMenuCommandCode.AddOutput:
                    _btnPowerSupplyOutputAdd.Enabled = IsEnabled(e.CommandState);
                    _btnPowerSupplyOutputAdd.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the outputs group menu at the cursor.
        /// </summary>
        private void PowerSupplyOutputsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _powerSupplyOutputsMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// A single power-supply input node drives only the edit button (from Add or Edit) and the
        /// delete button (from DeleteInput). Unlike the output counterpart, AddInput is ignored
        /// here, so the input add button is controlled only by the inputs group handler.
        /// </summary>
        private void PowerSupplyInputTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Edit:
                    _btnPowerSupplyInputEdit.Enabled = IsEnabled(e.CommandState);
                    _btnPowerSupplyInputEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.DeleteInput:
                    _btnPowerSupplyInputDelete.Enabled = IsEnabled(e.CommandState);
                    _btnPowerSupplyInputDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.Open:
                case (short)ContextMenuCommandCode.AddInput:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the single-input menu at the cursor.
        /// </summary>
        private void PowerSupplyInputTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _powerSupplyInputMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// This is the only handler here that writes _btnPowerSupplyInputAdd, and it does so only
        /// for AddInput.
        /// </summary>
        private void PowerSupplyInputsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Edit:
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.Open:
                    break;
                case (short)ContextMenuCommandCode.AddInput:
                    _btnPowerSupplyInputAdd.Enabled = IsEnabled(e.CommandState);
                    _btnPowerSupplyInputAdd.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the inputs group menu at the cursor.
        /// </summary>
        private void PowerSupplyInputsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _powerSupplyInputsMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// The power-supply node itself drives the open, edit, delete and battery-voltage buttons,
        /// each from its own code. Add and Reload are accepted without any effect.
        /// </summary>
        private void PowerSupplyTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.Open:
                    _bOpenPowerSupply.Enabled = IsEnabled(e.CommandState);
                    _bOpenPowerSupply.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Reload:
                    break;
                case (short)ContextMenuCommandCode.Edit:
                    _bEditPowerSupply.Enabled = IsEnabled(e.CommandState);
                    _bEditPowerSupply.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.Delete:
                    _bDeletePowerSupply.Enabled = IsEnabled(e.CommandState);
                    _bDeletePowerSupply.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.RemoteCommand:
                    // The remote-command button is hidden whatever e.CommandState holds, and its
                    // Enabled property is left unchanged. The main-board handler, by contrast,
                    // applies the reported state to its remote-command button.
                    btnPowerSupplyRemoteCommand.Visibility = BarItemVisibility.Never;
                    break;
                case (short)ContextMenuCommandCode.ShowCurrentBatteryVoltage:
                    _bShowCurrentBatteryVoltagePowerSupply.Enabled = IsEnabled(e.CommandState);
                    _bShowCurrentBatteryVoltagePowerSupply.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows _powerSupplierRootMenu, which is a different field from the _powerSupplyRootMenu
        /// used by the root power-supplies node.
        /// </summary>
        private void PowerSupplyTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _powerSupplierRootMenu.ShowPopup(Control.MousePosition);
        }

        #endregion Power Supply Node Events

        #region RootPowerSupplies Node Events

        /// <summary>
        /// Shows the menu for the root node that groups all power supplies.
        /// </summary>
        private void RootPowerSuppliesTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _powerSupplyRootMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// On the root node, Add drives the add-new button and Open drives the root open button.
        /// Edit and Delete are accepted and ignored, because the root has no such buttons.
        /// </summary>
        private void RootPowerSuppliesTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.Add:
                    _bRootAddNewPowerSupply.Enabled = IsEnabled(e.CommandState);
                    _bRootAddNewPowerSupply.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.Edit:
                case (short)ContextMenuCommandCode.Delete:
                    break;
                case (short)ContextMenuCommandCode.Open:
                    _bRootOpenPowerSupply.Enabled = IsEnabled(e.CommandState);
                    _bRootOpenPowerSupply.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        #endregion RootPowerSupplies Node Events

        #region MainBoardControlCommand Node Events

        /// <summary>
        /// A main-board control command uses the dedicated EditControlCommand code for its edit
        /// button, whereas the power-supply counterpart uses Add or Edit. Here Add and Edit fall
        /// into the ignored group, along with Delete, Open and AddControlCommand.
        /// </summary>
        private void MainBoardControlCommandTreeNode_SetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.EditControlCommand:
                    _btnMainBoardControlCommandEdit.Enabled = IsEnabled(e.CommandState);
                    _btnMainBoardControlCommandEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.DeleteControlCommand:
                    _btnMainBoardControlCommandDelete.Enabled = IsEnabled(e.CommandState);
                    _btnMainBoardControlCommandDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Edit:
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.Open:
                case (short)ContextMenuCommandCode.AddControlCommand:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the main-board control-command menu at the cursor.
        /// </summary>
        private void MainBoardControlCommandTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            _mainBoardControlCommandMenu.ShowPopup(Control.MousePosition);
        }

        #endregion MainBoardControlCommand Node Events

        #region MainBoardControlCommands Node Events

        /// <summary>
        /// Only AddControlCommand affects the main-board control-commands add button. The four
        /// generic codes pass through with no effect.
        /// </summary>
        private void MainBoardControlCommandsTreeNode_SetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Edit:
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.Open:
                    break;
                case (short)ContextMenuCommandCode.AddControlCommand:
                    _btnMainBoardControlCommandAdd.Enabled = IsEnabled(e.CommandState);
                    _btnMainBoardControlCommandAdd.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the main-board control-commands group menu at the cursor.
        /// </summary>
        private void MainBoardControlCommandsTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            _mainBoardControlCommandsMenu.ShowPopup(Control.MousePosition);
        }

        #endregion MainBoardControlCommands Node Events

        #region MainBoardFunctionKeys Node Events

        /// <summary>
        /// Assign drives the main-board function-key assign button. DeleteFunctionKey and the
        /// generic codes are ignored on this group node.
        /// </summary>
        private void MainBoardFunctionKeysTreeNode_SetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.Assign:
                    _btnMainBoardFunctionKeyAssign.Enabled = IsEnabled(e.CommandState);
                    _btnMainBoardFunctionKeyAssign.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Edit:
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.Open:
                case (short)ContextMenuCommandCode.DeleteFunctionKey:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the main-board function-keys group menu at the cursor.
        /// </summary>
        private void MainBoardFunctionKeysTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            _mainBoardFunctionKeysMenu.ShowPopup(Control.MousePosition);
        }

        #endregion MainBoardFunctionKeys Node Events

        #region MainBoardFunctionKey Node Events

        /// <summary>
        /// Edit and delete are driven by the dedicated EditFunctionKey and DeleteFunctionKey codes.
        /// The generic Add, Edit, Delete and Open codes, and Assign, are ignored.
        /// </summary>
        private void MainBoardFunctionKeyTreeNode_SetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.EditFunctionKey:
                    _btnMainBoardFunctionKeyEdit.Enabled = IsEnabled(e.CommandState);
                    _btnMainBoardFunctionKeyEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.DeleteFunctionKey:
                    _btnMainBoardFunctionKeyDelete.Enabled = IsEnabled(e.CommandState);
                    _btnMainBoardFunctionKeyDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Edit:
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.Open:
                case (short)ContextMenuCommandCode.Assign:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the single main-board function-key menu at the cursor.
        /// </summary>
        private void MainBoardFunctionKeyTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            _mainBoardFunctionKeyMenu.ShowPopup(Control.MousePosition);
        }

        #endregion MainBoardFunctionKey Node Events

        #region MainBoardOutput Node Events

        /// <summary>
        /// A single main-board output node drives its edit, delete and add buttons from EditOutput,
        /// DeleteOutput and AddOutput. The add button is shared with the outputs group handler, so
        /// the later event decides its state.
        /// </summary>
        private void MainBoardOutputTreeNode_SetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.EditOutput:
                    _btnMainBoardOutputEdit.Enabled = IsEnabled(e.CommandState);
                    _btnMainBoardOutputEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.DeleteOutput:
                    _btnMainBoardOutputDelete.Enabled = IsEnabled(e.CommandState);
                    _btnMainBoardOutputDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.AddOutput:
                    _btnMainBoardOutputAdd.Enabled = IsEnabled(e.CommandState);
                    _btnMainBoardOutputAdd.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Edit:
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.Open:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the single main-board output menu at the cursor.
        /// </summary>
        private void MainBoardOutputTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            _mainBoardOutputMenu.ShowPopup(Control.MousePosition);
        }

        #endregion MainBoardOutput Node Events

        #region MainBoardOutputs Node Events

        /// <summary>
        /// Writes the same _btnMainBoardOutputAdd as the single-output handler above, and only for
        /// AddOutput.
        /// </summary>
        private void MainBoardOutputsTreeNode_SetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Edit:
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.Open:
                    break;
                case (short)ContextMenuCommandCode.AddOutput:
                    _btnMainBoardOutputAdd.Enabled = IsEnabled(e.CommandState);
                    _btnMainBoardOutputAdd.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the main-board outputs group menu at the cursor.
        /// </summary>
        private void MainBoardOutputsTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            _mainBoardOutputsMenu.ShowPopup(Control.MousePosition);
        }

        #endregion MainBoardOutputs Node Events

        #region MainBoardInput Node Events

        /// <summary>
        /// EditInput and DeleteInput drive the edit and delete buttons. AddInput is ignored here,
        /// so only the inputs group handler sets the main-board input add button.
        /// </summary>
        private void MainBoardInputTreeNode_SetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.EditInput:
                    _btnMainBoardInputEdit.Enabled = IsEnabled(e.CommandState);
                    _btnMainBoardInputEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.DeleteInput:
                    _btnMainBoardInputDelete.Enabled = IsEnabled(e.CommandState);
                    _btnMainBoardInputDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Edit:
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.Open:
                case (short)ContextMenuCommandCode.AddInput:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the single main-board input menu at the cursor.
        /// </summary>
        private void MainBoardInputTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            _mainBoardInputMenu.ShowPopup(Control.MousePosition);
        }

        #endregion MainBoardInput Node Events

        #region MainBoardInputs Node Events

        /// <summary>
        /// Only AddInput has an effect, and it sets the main-board input add button.
        /// </summary>
        private void MainBoardInputsTreeNode_SetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Edit:
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.Open:
                    break;
                case (short)ContextMenuCommandCode.AddInput:
                    _btnMainBoardInputAdd.Enabled = IsEnabled(e.CommandState);
                    _btnMainBoardInputAdd.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the main-board inputs group menu at the cursor.
        /// </summary>
        private void MainBoardInputsTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            _mainBoardInputsMenu.ShowPopup(Control.MousePosition);
        }

        #endregion MainBoardInputs Node Events

        #region MainBoard Node Events

        /// <summary>
        /// The main-board node drives only the open and remote-command buttons. Add, Reload, Edit
        /// and Delete are accepted and ignored. Unlike the power-supply handler, the remote-command
        /// button here follows the reported state.
        /// </summary>
        private void MainBoardTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Reload:
                case (short)ContextMenuCommandCode.Edit:
                case (short)ContextMenuCommandCode.Delete:
                    break;
                case (short)ContextMenuCommandCode.Open:
                    _bOpenMainBoard.Enabled = IsEnabled(e.CommandState);
                    _bOpenMainBoard.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.RemoteCommand:
                    btnMainBoardRemoteCommand.Enabled = IsEnabled(e.CommandState);
                    btnMainBoardRemoteCommand.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the main-board root menu at the cursor.
        /// </summary>
        private void MainBoardTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            _mainBoardRootMenu.ShowPopup(Control.MousePosition);
        }

        #endregion MainBoard Node Events

        #region AutomationPointOutputs Node Events

        /// <summary>
        /// All six accepted codes (Open, Add, Refresh, Edit, Delete and AddOutput) write the one
        /// add button. If Open arrives disabled and AddOutput then arrives enabled, the button ends
        /// enabled, because only the last code processed counts. No code here is silently ignored.
        /// </summary>
        private void AutomationPointOutputsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.Open:
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Refresh:
                case (short)ContextMenuCommandCode.Edit:
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.AddOutput:
                    _btnAutomationPointOutputAdd.Enabled = IsEnabled(e.CommandState);
                    _btnAutomationPointOutputAdd.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the automation-point outputs group menu at the cursor.
        /// </summary>
        private void AutomationPointOutputsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _automationPointOutputsMenu.ShowPopup(Control.MousePosition);
        }

        #endregion AutomationPointOutputs Node Events

        #region AutomationPointOutput Node Events

        /// <summary>
        /// AddOutput and Edit drive the edit button, and Delete and DeleteOutput drive the delete
        /// button. Add and Open are ignored. Refresh is not listed, so it throws here even though
        /// the outputs group handler accepts it.
        /// </summary>
        private void AutomationPointOutputTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.AddOutput:
                case (short)ContextMenuCommandCode.Edit:
                    _btnAutomationPointOutputEdit.Enabled = IsEnabled(e.CommandState);
                    _btnAutomationPointOutputEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.DeleteOutput:
                    _btnAutomationPointOutputDelete.Enabled = IsEnabled(e.CommandState);
                    _btnAutomationPointOutputDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Open:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the single automation-point output menu at the cursor.
        /// </summary>
        private void AutomationPointOutputTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _automationPointOutputMenu.ShowPopup(Control.MousePosition);
        }

        #endregion AutomationPointOutput Node Events

        #region AutomationPointFunctionKey Node Events

        /// <summary>
        /// Assign and Edit both drive the function-key edit button, and Delete and
        /// DeleteFunctionKey drive the delete button. Add and Open are ignored, and Refresh throws.
        /// </summary>
        private void AutomationPointFunctionKeyTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.Assign:
                case (short)ContextMenuCommandCode.Edit:
                    _btnAutomationPointFunctionKeyEdit.Enabled = IsEnabled(e.CommandState);
                    _btnAutomationPointFunctionKeyEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.DeleteFunctionKey:
                    _btnAutomationPointFunctionKeyDelete.Enabled = IsEnabled(e.CommandState);
                    _btnAutomationPointFunctionKeyDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Open:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the single automation-point function-key menu at the cursor.
        /// </summary>
        private void AutomationPointFunctionKeyTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _automationPointFunctionKeyMenu.ShowPopup(Control.MousePosition);
        }

        #endregion AutomationPointFunctionKey Node Events

        #region AutomationPointFunctionKeys Node Events

        /// <summary>
        /// Every accepted code, from Open through Assign, writes the assign button, so its final
        /// state is whatever the last of these codes reported.
        /// </summary>
        private void AutomationPointFunctionKeysTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.Open:
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Refresh:
                case (short)ContextMenuCommandCode.Edit:
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.Assign:
                    _btnAutomationPointFunctionKeyAssign.Enabled = IsEnabled(e.CommandState);
                    _btnAutomationPointFunctionKeyAssign.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the automation-point function-keys group menu at the cursor.
        /// </summary>
        private void AutomationPointFunctionKeysTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _automationPointFunctionKeysMenu.ShowPopup(Control.MousePosition);
        }

        #endregion AutomationPointFunctionKeys Node Events

        #region AutomationPointInputs Node Events

        /// <summary>
        /// Each of the six accepted codes, from Open through AddInput, writes the input add button,
        /// so the last one processed decides its state. Any other code throws.
        /// </summary>
        private void AutomationPointInputsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.Open:
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Refresh:
                case (short)ContextMenuCommandCode.Edit:
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.AddInput:
                    _btnAutomationPointInputAdd.Enabled = IsEnabled(e.CommandState);
                    _btnAutomationPointInputAdd.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the automation-point inputs group menu at the cursor.
        /// </summary>
        private void AutomationPointInputsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _automationPointInputsMenu.ShowPopup(Control.MousePosition);
        }

        #endregion AutomationPointInputs Node Events

        #region AutomationPointInput Node Events

        /// <summary>
        /// AddInput and Edit drive the edit button, and Delete and DeleteInput drive the delete
        /// button. Add and Open are ignored. Refresh throws here, while the inputs group handler
        /// accepts it.
        /// </summary>
        private void AutomationPointInputTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.AddInput:
                case (short)ContextMenuCommandCode.Edit:
                    _btnAutomationPointInputEdit.Enabled = IsEnabled(e.CommandState);
                    _btnAutomationPointInputEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.DeleteInput:

                    _btnAutomationPointInputDelete.Enabled = IsEnabled(e.CommandState);
                    _btnAutomationPointInputDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Open:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the single automation-point input menu at the cursor.
        /// </summary>
        private void AutomationPointInputTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _automationPointInputMenu.ShowPopup(Control.MousePosition);
        }

        #endregion AutomationPointInput Node Events

        #region AutomationPointControlCommands Node Events

        /// <summary>
        /// Open, Add, Refresh, Edit, Delete and AddControlCommand all write the control-command add
        /// button, so the last one reported sets both its enabled state and its visibility. Any
        /// other code throws ApplicationException.
        /// </summary>
        private void AutomationPointControlCommandsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case (short)ContextMenuCommandCode.Open:
                case (short)ContextMenuCommandCode.Add:
                case (short)ContextMenuCommandCode.Refresh:
                case (short)ContextMenuCommandCode.Edit:
                case (short)ContextMenuCommandCode.Delete:
                case (short)ContextMenuCommandCode.AddControlCommand:
                    _btnAutomationPointControlCommandAdd.Enabled = IsEnabled(e.CommandState);
                    _btnAutomationPointControlCommandAdd.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        #endregion AutomationPointControlCommands Node Events
    }
}
