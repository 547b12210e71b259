/*
 * Keeps the automation point part of the configuration tree's popup menus in step with the node
 * the user is working on. Each SetCommandState handler maps the command code in its event
 * arguments to one bar button. It sets that button's Enabled and Visibility from the command state
 * through IsEnabled and IsVisible. Each ContextMenuInvoked handler opens the popup menu for its
 * kind of node at the pointer's current screen position. Codes a node kind lists but has no button
 * for are ignored, and any code outside the listed cases throws.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Cctv.Persistance.Repositories;
using Dratara.Infrastructure.Cctv.Persistance.Uow;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.Components;
using Dratara.Presentation.WindowsForms.DatabaseConnectionView;
using Dratara.Racs.Application.Presenters.ObjectDefinition;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Views;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Dto.ObjectDefinition;
using System;
using System.Windows.Forms;
using Dratara.Domain.Core.Enums;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.RacsObjectRemoteCommands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, IAccessConfigurationTreeView
    {
        #region Tree node event handlers

        /// <summary>
        /// Serves the node that groups control commands, which has its own menu, separate from the
        /// menu of a single control command node.
        /// </summary>
        private void AutomationPointControlCommandsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _automationPointControlCommandsMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// A single control command node can report either the generic Edit and Delete codes or the
        /// command-specific codes. Both codes of a pair update the same button, so whichever one
        /// the node sends drives that button.
        /// </summary>
        private void AutomationPointControlCommandTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case CommandCode.Edit:
                case CommandCode.EditAutomationPointControlCommand:
                    _btnAutomationPointControlCommandEdit.Enabled = IsEnabled(e.CommandState);
                    _btnAutomationPointControlCommandEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCode.Delete:
                case CommandCode.DeleteAutomationPointControlCommand:
                    _btnAutomationPointControlCommandDelete.Enabled = IsEnabled(e.CommandState);
                    _btnAutomationPointControlCommandDelete.Visibility = IsVisible(e.CommandState);
                    break;
                // Open and AddNew are accepted but have no button on this menu, so they change
                // nothing. Without these cases they would reach the default and throw.
                case CommandCode.Open:
                case CommandCode.AddNew:
                    break;
                // A node that starts reporting a new command code fails here until a case is added
                // for that code.
                default:
                    throw new ApplicationException("Unknown command");
            }

        }

        private void AutomationPointControlCommandTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _automationPointControlCommandMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// Unlike the control command node, an automation point node reacts only to the generic
        /// Edit and Delete codes. It also drives the Open and remote command mode buttons.
        /// </summary>
        private void AutomationPointTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case CommandCode.Edit:
                    _bEditAutomationPoint.Enabled = IsEnabled(e.CommandState);
                    _bEditAutomationPoint.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCode.Delete:
                    _bDeleteAutomationPoint.Enabled = IsEnabled(e.CommandState);
                    _bDeleteAutomationPoint.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCode.AutomationPointRemoteCommandMode:
                    btnAutomationPointRemoteCommand.Enabled = IsEnabled(e.CommandState);
                    btnAutomationPointRemoteCommand.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCode.Open:
                    _bOpenAutomationPoint.Enabled = IsEnabled(e.CommandState);
                    _bOpenAutomationPoint.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCode.AddNew:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens _automationPointRootMenu for a single automation point node. The root node further
        /// down opens _automationPointsRootMenu instead.
        /// </summary>
        private void AutomationPointTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _automationPointRootMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Being protected virtual, this handler can be overridden by a derived tree view to map
        /// the root node's commands differently. Here the root node handles adding points, adding
        /// groups and opening, not editing or deleting.
        /// </summary>
        protected virtual void RootAutomationPointsTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case CommandCode.AddNew:
                    _bRootAddNewAutomationPoint.Enabled = IsEnabled(e.CommandState);
                    _bRootAddNewAutomationPoint.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCode.Open:
                    _bRootOpenAutomationPoint.Enabled = IsEnabled(e.CommandState);
                    _bRootOpenAutomationPoint.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandCode.AddNewAutomationPointGroup:
                    _bRootAddNewAutomationPointGroup.Enabled = IsEnabled(e.CommandState);
                    _bRootAddNewAutomationPointGroup.Visibility = IsVisible(e.CommandState);
                    break;
                // Edit and Delete can be reported for the root node but it has no button for them,
                // so they are ignored instead of reaching the throwing default.
                case CommandCode.Edit:
                case CommandCode.Delete:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }

        }

        /// <summary>
        /// Opens the popup for the root automation points node, which is the menu whose buttons the
        /// handler above enables and shows.
        /// </summary>
        private void RootAutomationPointsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _automationPointsRootMenu.ShowPopup(Control.MousePosition);
        }
        #endregion
    }
}
