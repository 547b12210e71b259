/*
 * Keeps the DevExpress bar buttons and popup menus of the access configuration tree in step with
 * the command state that each kind of tree node reports. Each node kind has two handlers. The
 * first receives one command code with its state and copies that state onto one or more bar
 * buttons' Enabled and Visibility. The second opens that kind's popup menu at the cursor. Several
 * node kinds write to the same buttons, so at any moment a shared button shows the state from
 * whichever handler last wrote to it. Codes a handler knows but has no button for are ignored, and
 * any unlisted code raises an ApplicationException.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Core = Dratara.Application.Views.Core;
using Commands = Dratara.Application.Commands;
using TreeNode = Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, Application.Views.TreeView.IAccessConfigurationTreeView, Application.Views.TreeView.IAccessConfigurationTreeViewLocalizableElements, Application.Views.TreeView.IAccessConfigurationTreeViewEvents
    {
        #region port virtual terminal tree node actions

        /// <summary>
        /// Maps the command states reported by a port virtual terminal node onto the shared
        /// btnPortTerminal Edit, Delete and Open buttons. IsEnabled and IsVisible turn the single
        /// CommandState into the two properties a DevExpress bar item needs, so both properties of
        /// a button always come from the same state.
        /// </summary>
        private void PortVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            // Command codes are matched as switch constants. C# requires every case label to be a
            // distinct constant, so if two listed command types ever shared a code value this
            // switch would no longer compile.
            switch (e.Command.CommandCode)
            {
                // ShowEdit and ShowDelete here are the port virtual terminal's own codes. The port
                // profile, port template and port master group handlers write the same two buttons
                // from their own codes.
                case Commands.AccessConfiguration.PortVirtualTerminal.ShowEdit.CommandCode:
                    btnPortTerminalEdit.Enabled = IsEnabled(e.CommandState);
                    btnPortTerminalEdit.Visibility = IsVisible(e.CommandState);
                    break;

                case Commands.AccessConfiguration.PortVirtualTerminal.ShowDelete.CommandCode:
                    btnPortTerminalDelete.Enabled = IsEnabled(e.CommandState);
                    btnPortTerminalDelete.Visibility = IsVisible(e.CommandState);
                    break;

                // Tree.Open is a core code that every handler in this class lists. Here it drives
                // btnPortTerminalOpen, the same button the port profile, port template and port
                // master group handlers set for this code.
                case Core.Commands.Tree.Open.CommandCode:
                    btnPortTerminalOpen.Enabled = IsEnabled(e.CommandState);
                    btnPortTerminalOpen.Visibility = IsVisible(e.CommandState);
                    break;

                // Preview and Refresh have no button in this view. Listing them keeps them out of
                // the default branch, which would otherwise throw for them.
                case Core.Commands.Reports.Preview.CommandCode:
                case Core.Commands.TreeNode.Refresh.CommandCode:
                    break;

                // Any code not named above ends here. A command newly reported by this node kind
                // needs its own case, or this handler throws ApplicationException back to whatever
                // raised the event.
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Control.MousePosition is the cursor position in screen coordinates, and ShowPopup takes
        /// a screen point. The menu therefore opens where the pointer is, not at a position
        /// relative to this control.
        /// </summary>
        private void PortVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            portTerminalMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region root port profiles tree node actions

        /// <summary>
        /// Root port profile nodes share btnPortTerminalRootAdd and btnPortTerminalRootOpen with
        /// the root port template and root port master group handlers. Whichever of the three
        /// writes last decides what those two buttons show.
        /// </summary>
        private void RootPortProfileTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                // Only the profile-specific ShowAdd code reaches the root add button. Adding at
                // this level is the root's role, while edit and delete belong to the single
                // profile handler.
                case Commands.AccessConfiguration.PortProfile.ShowAdd.CommandCode:
                    btnPortTerminalRootAdd.Enabled = IsEnabled(e.CommandState);
                    btnPortTerminalRootAdd.Visibility = IsVisible(e.CommandState);
                    break;

                // ShowSaveClose and ShowDeleteClose are reported by this node but have no button
                // here. They are accepted without effect rather than falling to the throwing
                // default.
                case Commands.AccessConfiguration.PortProfile.ShowSaveClose.CommandCode:
                case Commands.AccessConfiguration.PortProfile.ShowDeleteClose.CommandCode:
                    break;

                case Core.Commands.Tree.Open.CommandCode:
                    btnPortTerminalRootOpen.Enabled = IsEnabled(e.CommandState);
                    btnPortTerminalRootOpen.Visibility = IsVisible(e.CommandState);
                    break;

                // Unlike the single profile handler, this root handler does not list Preview or
                // Refresh. If either code reached it, the handler would throw.
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens portProfileRootMenu, which is a different menu from the portProfileMenu shown for
        /// individual port profile nodes.
        /// </summary>
        private void RootPortProfileTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            portProfileRootMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region port profile tree node actions

        /// <summary>
        /// Port profile nodes report deletion with the core TreeNode.Delete code, not a
        /// profile-specific ShowDelete. That core code is what drives btnPortTerminalDelete here,
        /// while edit uses the profile's own ShowEdit.
        /// </summary>
        private void PortProfileTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                // Example: a port profile node reporting ShowEdit writes to btnPortTerminalEdit,
                // the same button a port virtual terminal node writes with its own ShowEdit. The
                // edit button therefore follows whichever of the two last reported.
                case Commands.AccessConfiguration.PortProfile.ShowEdit.CommandCode:
                    btnPortTerminalEdit.Enabled = IsEnabled(e.CommandState);
                    btnPortTerminalEdit.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.TreeNode.Delete.CommandCode:
                    btnPortTerminalDelete.Enabled = IsEnabled(e.CommandState);
                    btnPortTerminalDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.Tree.Open.CommandCode:
                    btnPortTerminalOpen.Enabled = IsEnabled(e.CommandState);
                    btnPortTerminalOpen.Visibility = IsVisible(e.CommandState);
                    break;

                // These codes are ignored here, as in the port virtual terminal handler, so that
                // they do not reach the default branch.
                case Core.Commands.Reports.Preview.CommandCode:
                case Core.Commands.TreeNode.Refresh.CommandCode:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the menu for an individual port profile node at the cursor.
        /// </summary>
        private void PortProfileTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            portProfileMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region root port profile templates tree node actions

        /// <summary>
        /// Has the same shape as the root port profile handler, but PortTemplate codes drive the
        /// same shared root Add and Open buttons.
        /// </summary>
        private void RootPortTemplateTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AccessConfiguration.PortTemplate.ShowAdd.CommandCode:
                    btnPortTerminalRootAdd.Enabled = IsEnabled(e.CommandState);
                    btnPortTerminalRootAdd.Visibility = IsVisible(e.CommandState);
                    break;

                // The template's ShowSaveClose and ShowDeleteClose are accepted with no button,
                // mirroring the root port profile case.
                case Commands.AccessConfiguration.PortTemplate.ShowSaveClose.CommandCode:
                case Commands.AccessConfiguration.PortTemplate.ShowDeleteClose.CommandCode:
                    break;

                case Core.Commands.Tree.Open.CommandCode:
                    btnPortTerminalRootOpen.Enabled = IsEnabled(e.CommandState);
                    btnPortTerminalRootOpen.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the root menu for port templates, held in the underscore-prefixed field
        /// _portTemplateRootMenu.
        /// </summary>
        private void RootPortTemplateTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _portTemplateRootMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region port profile template tree node actions

        /// <summary>
        /// Port template nodes follow the port profile pattern. The template-specific ShowEdit
        /// drives the edit button, and the core TreeNode.Delete drives the delete button, both
        /// shared with the other port node kinds.
        /// </summary>
        private void PortTemplateTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AccessConfiguration.PortTemplate.ShowEdit.CommandCode:
                    btnPortTerminalEdit.Enabled = IsEnabled(e.CommandState);
                    btnPortTerminalEdit.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.TreeNode.Delete.CommandCode:
                    btnPortTerminalDelete.Enabled = IsEnabled(e.CommandState);
                    btnPortTerminalDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.Tree.Open.CommandCode:
                    btnPortTerminalOpen.Enabled = IsEnabled(e.CommandState);
                    btnPortTerminalOpen.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.Reports.Preview.CommandCode:
                case Core.Commands.TreeNode.Refresh.CommandCode:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the menu for an individual port template node at the cursor.
        /// </summary>
        private void PortTemplateTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _portTemplateMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region root port master group tree node actions

        /// <summary>
        /// For root port master group nodes, ShowAdd drives the shared root add button and
        /// Tree.Open drives the shared root open button. The group's edit and delete codes are
        /// accepted here without a button.
        /// </summary>
        private void RootPortMasterGroupTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.Domain.PortMasterGroup.ShowAdd.CommandCode:
                    btnPortTerminalRootAdd.Enabled = IsEnabled(e.CommandState);
                    btnPortTerminalRootAdd.Visibility = IsVisible(e.CommandState);
                    break;

                // These two codes arrive at the root node too. At this level they change nothing,
                // while the single master group handler binds them to btnPortTerminalEdit and
                // btnPortTerminalDelete.
                case Commands.Domain.PortMasterGroup.ShowEdit.CommandCode:
                case Commands.Domain.PortMasterGroup.ShowDelete.CommandCode:
                    break;

                case Core.Commands.Tree.Open.CommandCode:
                    btnPortTerminalRootOpen.Enabled = IsEnabled(e.CommandState);
                    btnPortTerminalRootOpen.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void RootPortMasterGroupTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _portMasterGroupRootMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region port master group tree node actions

        /// <summary>
        /// Unlike port profiles and templates, master groups use their own ShowDelete code for the
        /// delete button, not the core TreeNode.Delete. A TreeNode.Delete code here would fall to
        /// the default branch and throw.
        /// </summary>
        private void PortMasterGroupTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.Domain.PortMasterGroup.ShowEdit.CommandCode:
                    btnPortTerminalEdit.Enabled = IsEnabled(e.CommandState);
                    btnPortTerminalEdit.Visibility = IsVisible(e.CommandState);
                    break;

                case Commands.Domain.PortMasterGroup.ShowDelete.CommandCode:
                    btnPortTerminalDelete.Enabled = IsEnabled(e.CommandState);
                    btnPortTerminalDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.Tree.Open.CommandCode:
                    btnPortTerminalOpen.Enabled = IsEnabled(e.CommandState);
                    btnPortTerminalOpen.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.Reports.Preview.CommandCode:
                case Core.Commands.TreeNode.Refresh.CommandCode:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the popup for an individual port master group at the cursor.
        /// </summary>
        private void PortMasterGroupTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _portMasterGroupMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region root user asset groups tree node actions

        /// <summary>
        /// Root asset group nodes use their own underscore-prefixed Add and Open buttons, which no
        /// other handler in this class writes. Only ShowAdd and Tree.Open are accepted; every other
        /// code throws.
        /// </summary>
        private void RootAccessUserGroupsAssetGroupTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AccessConfiguration.AccessAssetGroup.ShowAdd.CommandCode:
                    _btnUserAssetGroupAdd.Enabled = IsEnabled(e.CommandState);
                    _btnUserAssetGroupAdd.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.Tree.Open.CommandCode:
                    _btnUserAssetGroupOpen.Enabled = IsEnabled(e.CommandState);
                    _btnUserAssetGroupOpen.Visibility = IsVisible(e.CommandState);
                    break;

                // This handler lists no ignored codes, so Preview or Refresh reaching it would
                // also end here.
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void RootAccessUserGroupsAssetGroupTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _accessUserAssetGroupRootMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region root user visitor groups tree node actions

        /// <summary>
        /// Root visitor group nodes follow the same two-case shape as asset groups, with their own
        /// Add and Open buttons.
        /// </summary>
        private void RootAccessUserGroupsVisitorGroupTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AccessConfiguration.AccessVisitorGroup.ShowAdd.CommandCode:
                    _btnUserVisitorGroupAdd.Enabled = IsEnabled(e.CommandState);
                    _btnUserVisitorGroupAdd.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.Tree.Open.CommandCode:
                    _btnUserVisitorGroupOpen.Enabled = IsEnabled(e.CommandState);
                    _btnUserVisitorGroupOpen.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void RootAccessUserGroupsVisitorGroupTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _accessUserVisitorGroupRootMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region root user person groups tree node actions

        /// <summary>
        /// This handler is protected virtual, unlike the private handlers around it, so a derived
        /// view can replace it. An override that does not call this base method leaves the three
        /// person group buttons unchanged.
        /// </summary>
        protected virtual void RootAccessUserGroupsPersonGroupTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AccessConfiguration.AccessPersonGroup.ShowAdd.CommandCode:
                    _btnUserPersonGroupAdd.Enabled = IsEnabled(e.CommandState);
                    _btnUserPersonGroupAdd.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.Tree.Open.CommandCode:
                    _btnUserPersonGroupOpen.Enabled = IsEnabled(e.CommandState);
                    _btnUserPersonGroupOpen.Visibility = IsVisible(e.CommandState);
                    break;

                // This is the only root user group handler with a third button. The online
                // creation wizard button takes its state from the person group's
                // ShowOnlineCreationWizard code.
                case Commands.AccessConfiguration.AccessPersonGroup.ShowOnlineCreationWizard.CommandCode:
                    _btnShowUserPersonGroupOnlineCreationWizard.Enabled = IsEnabled(e.CommandState);
                    _btnShowUserPersonGroupOnlineCreationWizard.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void RootAccessUserGroupsPersonGroupTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _accessUserPersonGroupRootMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region root user groups tree node actions

        /// <summary>
        /// Root access groups have their own Add and Open buttons. As with the other root user
        /// group handlers, any code other than these two throws.
        /// </summary>
        private void RootAccessUserGroupsGroupTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AccessConfiguration.AccessGroup.ShowAdd.CommandCode:
                    _btnUserGroupsGroupAdd.Enabled = IsEnabled(e.CommandState);
                    _btnUserGroupsGroupAdd.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.Tree.Open.CommandCode:
                    _btnUserGroupsGroupOpen.Enabled = IsEnabled(e.CommandState);
                    _btnUserGroupsGroupOpen.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void RootAccessUserGroupsGroupTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _accessUserGroupsGroupRootMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region root integra virtual terminal tree node actions

        /// <summary>
        /// Integra root nodes drive their own underscore-prefixed Add, Delete and Open buttons.
        /// These are separate from the single Integra terminal's buttons.
        /// </summary>
        private void RootIntegraVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AccessControl.IntegraVirtualTerminal.ShowAdd.CommandCode:
                    _btnIntegraTerminalRootAdd.Enabled = IsEnabled(e.CommandState);
                    _btnIntegraTerminalRootAdd.Visibility = IsVisible(e.CommandState);
                    break;

                // ShowEdit and the core TreeNode.Delete share this case, so both write
                // _btnIntegraVirtualControlerDelete. When both are reported, the button keeps the
                // state of whichever came later.
                case Commands.AccessControl.IntegraVirtualTerminal.ShowEdit.CommandCode:
                case Core.Commands.TreeNode.Delete.CommandCode:
                    _btnIntegraVirtualControlerDelete.Enabled = IsEnabled(e.CommandState);
                    _btnIntegraVirtualControlerDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.Tree.Open.CommandCode:
                    _btnIntegraTerminalRootOpen.Enabled = IsEnabled(e.CommandState);
                    _btnIntegraTerminalRootOpen.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void RootIntegraVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _integraTerminalRootMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region integra virtual terminal tree node actions

        /// <summary>
        /// Single Integra terminal nodes drive Edit, Delete, Open and Initialize buttons, plus the
        /// zones mapping button, which is tied to edit.
        /// </summary>
        private void IntegraVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AccessControl.IntegraVirtualTerminal.ShowEdit.CommandCode:
                    // The chained assignment evaluates IsEnabled and IsVisible once each and
                    // stores the result in both buttons. The zones mapping button therefore always
                    // matches the edit button.
                    btnIntegraTerminalEdit.Enabled = btnAlarmSystemTerminalConfigureZonesMapping.Enabled = IsEnabled(e.CommandState);
                    btnIntegraTerminalEdit.Visibility = btnAlarmSystemTerminalConfigureZonesMapping.Visibility = IsVisible(e.CommandState);
                    break;

                case Commands.AccessControl.IntegraVirtualTerminal.ShowDelete.CommandCode:
                    btnIntegraTerminalDelete.Enabled = IsEnabled(e.CommandState);
                    btnIntegraTerminalDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.Tree.Open.CommandCode:
                    btnIntegraTerminalOpen.Enabled = IsEnabled(e.CommandState);
                    btnIntegraTerminalOpen.Visibility = IsVisible(e.CommandState);
                    break;

                // Initialize is a core asynchronous command. Its state goes only to
                // btnIntegraTerminalInitialize.
                case Core.Commands.Threaded.Async.Initialize.CommandCode:
                    btnIntegraTerminalInitialize.Enabled = IsEnabled(e.CommandState);
                    btnIntegraTerminalInitialize.Visibility = IsVisible(e.CommandState);
                    break;

                // Refresh and Preview are listed in the opposite order from the port handlers.
                // Order among case labels has no effect.
                case Core.Commands.TreeNode.Refresh.CommandCode:
                case Core.Commands.Reports.Preview.CommandCode:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void IntegraVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            integraTerminalMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region root galaxy virtual terminal tree node actions

        /// <summary>
        /// Galaxy root nodes ignore ShowEdit and drive _btnGalaxyVirtualControlerDelete only from
        /// TreeNode.Delete. This differs from the Integra root, where the edit code also writes the
        /// delete button.
        /// </summary>
        private void RootGalaxyVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AccessControl.GalaxyVirtualTerminal.ShowAdd.CommandCode:
                    _btnGalaxyTerminalRootAdd.Enabled = IsEnabled(e.CommandState);
                    _btnGalaxyTerminalRootAdd.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.TreeNode.Delete.CommandCode:
                    _btnGalaxyVirtualControlerDelete.Enabled = IsEnabled(e.CommandState);
                    _btnGalaxyVirtualControlerDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.Tree.Open.CommandCode:
                    _btnGalaxyTerminalRootOpen.Enabled = IsEnabled(e.CommandState);
                    _btnGalaxyTerminalRootOpen.Visibility = IsVisible(e.CommandState);
                    break;

                // The Galaxy ShowEdit code is accepted at the root without any button being
                // touched.
                case Commands.AccessControl.GalaxyVirtualTerminal.ShowEdit.CommandCode:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void RootGalaxyVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _galaxyTerminalRootMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region galaxy virtual terminal tree node actions

        /// <summary>
        /// Single Galaxy terminal nodes mirror the Integra terminal handler: edit with zones
        /// mapping, delete, open and asynchronous initialize.
        /// </summary>
        private void GalaxyVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AccessControl.GalaxyVirtualTerminal.ShowEdit.CommandCode:
                    btnGalaxyTerminalEdit.Enabled = IsEnabled(e.CommandState);
                    btnGalaxyTerminalEdit.Visibility = IsVisible(e.CommandState);
                    // The zones mapping button receives the same CommandState as the edit button
                    // through separate calls. The two stay together as long as IsEnabled and
                    // IsVisible return the same result for the same state.
                    btnGalaxyTerminalConfigureZonesMapping.Enabled = IsEnabled(e.CommandState);
                    btnGalaxyTerminalConfigureZonesMapping.Visibility = IsVisible(e.CommandState);
                    break;

                case Commands.AccessControl.GalaxyVirtualTerminal.ShowDelete.CommandCode:
                    btnGalaxyTerminalDelete.Enabled = IsEnabled(e.CommandState);
                    btnGalaxyTerminalDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.Tree.Open.CommandCode:
                    btnGalaxyTerminalOpen.Enabled = IsEnabled(e.CommandState);
                    btnGalaxyTerminalOpen.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.Threaded.Async.Initialize.CommandCode:
                    btnGalaxyTerminalInitialize.Enabled = IsEnabled(e.CommandState);
                    btnGalaxyTerminalInitialize.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.TreeNode.Refresh.CommandCode:
                case Core.Commands.Reports.Preview.CommandCode:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void GalaxyVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            galaxyTerminalMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region root otis virtual terminal tree node actions

        /// <summary>
        /// Otis root nodes drive only the root Add and Open buttons. ShowEdit and TreeNode.Delete
        /// are accepted with no button.
        /// </summary>
        private void RootOtisVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AccessControl.OtisVirtualTerminal.ShowAdd.CommandCode:
                    btnOtisTerminalRootAdd.Enabled = IsEnabled(e.CommandState);
                    btnOtisTerminalRootAdd.Visibility = IsVisible(e.CommandState);
                    break;

                case Commands.AccessControl.OtisVirtualTerminal.ShowEdit.CommandCode:
                case Core.Commands.TreeNode.Delete.CommandCode:
                    break;

                case Core.Commands.Tree.Open.CommandCode:
                    btnOtisTerminalRootOpen.Enabled = IsEnabled(e.CommandState);
                    btnOtisTerminalRootOpen.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void RootOtisVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            otisTerminalRootMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region root otis virtual controller tree node actions

        /// <summary>
        /// Root Otis virtual controller nodes drive a single button,
        /// _btnOtisVirtualControllerDelete, from the Otis terminal's ShowDelete code.
        /// </summary>
        private void RootOtisVirtualControllerTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AccessControl.OtisVirtualTerminal.ShowDelete.CommandCode:
                    _btnOtisVirtualControllerDelete.Enabled = IsEnabled(e.CommandState);
                    _btnOtisVirtualControllerDelete.Visibility = IsVisible(e.CommandState);
                    break;

                // Add, Edit and even Tree.Open are ignored here. This differs from the other root
                // handlers, where Tree.Open always drives a root open button.
                case Commands.AccessControl.OtisVirtualTerminal.ShowAdd.CommandCode:
                case Commands.AccessControl.OtisVirtualTerminal.ShowEdit.CommandCode:
                case Core.Commands.Tree.Open.CommandCode:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void RootOtisVirtualControllerTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _otisVirtualControllerRootPopupMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region otis virtual terminal tree node actions

        /// <summary>
        /// Single Otis terminal nodes drive Edit, Delete and Open buttons. Unlike the Integra and
        /// Galaxy terminals, this handler has no Initialize case, so an Initialize code here would
        /// throw.
        /// </summary>
        private void OtisVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AccessControl.OtisVirtualTerminal.ShowEdit.CommandCode:
                    btnOtisTerminalEdit.Enabled = IsEnabled(e.CommandState);
                    btnOtisTerminalEdit.Visibility = IsVisible(e.CommandState);
                    break;

                case Commands.AccessControl.OtisVirtualTerminal.ShowDelete.CommandCode:
                    btnOtisTerminalDelete.Enabled = IsEnabled(e.CommandState);
                    btnOtisTerminalDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.Tree.Open.CommandCode:
                    btnOtisTerminalOpen.Enabled = IsEnabled(e.CommandState);
                    btnOtisTerminalOpen.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.TreeNode.Refresh.CommandCode:
                case Core.Commands.Reports.Preview.CommandCode:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void OtisVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            otisTerminalMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region RootKeyDepositorVirtualTerminalTreeNodeActions

        /// <summary>
        /// Key depositor root nodes drive four buttons. ShowEdit and ShowDelete share one case, so
        /// the delete button keeps the state of whichever of the two was reported later.
        /// </summary>
        private void RootKeyDepositorVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AccessControl.KeyDepositorVirtualTerminal.ShowAdd.CommandCode:
                    _btnKeyDepositorTerminalRootAdd.Enabled = IsEnabled(e.CommandState);
                    _btnKeyDepositorTerminalRootAdd.Visibility = IsVisible(e.CommandState);
                    break;

                case Commands.AccessControl.KeyDepositorVirtualTerminal.ShowEdit.CommandCode:
                case Commands.AccessControl.KeyDepositorVirtualTerminal.ShowDelete.CommandCode:
                    _btnKeyDepositorVirtualControllerDelete.Enabled = IsEnabled(e.CommandState);
                    _btnKeyDepositorVirtualControllerDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.Tree.Open.CommandCode:
                    _btnKeyDepositorTerminalRootOpen.Enabled = IsEnabled(e.CommandState);
                    _btnKeyDepositorTerminalRootOpen.Visibility = IsVisible(e.CommandState);
                    break;

                // The configuration print code drives the button whose field name says
                // ConfigurationDump. The root and single terminal handlers each have their own
                // instance of this button.
                case Commands.AccessControl.KeyDepositorVirtualTerminal.ShowConfigurationPrint.CommandCode:
                    _btnKeyDepositorRootTerminalConfigurationDump.Enabled = IsEnabled(e.CommandState);
                    _btnKeyDepositorRootTerminalConfigurationDump.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void RootKeyDepositorVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _keyDepositorTerminalRootMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region key depositor virtual terminal tree node actions

        /// <summary>
        /// Single key depositor terminal nodes drive Edit, Delete, Open, configuration dump and
        /// SetClock buttons.
        /// </summary>
        private void KeyDepositorVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Commands.AccessControl.KeyDepositorVirtualTerminal.ShowEdit.CommandCode:
                    btnKeyDepositorTerminalEdit.Enabled = IsEnabled(e.CommandState);
                    btnKeyDepositorTerminalEdit.Visibility = IsVisible(e.CommandState);
                    break;

                case Commands.AccessControl.KeyDepositorVirtualTerminal.ShowDelete.CommandCode:
                    btnKeyDepositorTerminalDelete.Enabled = IsEnabled(e.CommandState);
                    btnKeyDepositorTerminalDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case Core.Commands.Tree.Open.CommandCode:
                    btnKeyDepositorTerminalOpen.Enabled = IsEnabled(e.CommandState);
                    btnKeyDepositorTerminalOpen.Visibility = IsVisible(e.CommandState);
                    break;

                case Commands.AccessControl.KeyDepositorVirtualTerminal.ShowConfigurationPrint.CommandCode:
                    _btnKeyDepositorTerminalConfigurationDump.Enabled = IsEnabled(e.CommandState);
                    _btnKeyDepositorTerminalConfigurationDump.Visibility = IsVisible(e.CommandState);
                    break;


                // SetClock is listed only for this node kind in this view, and it has its own
                // button.
                case Commands.AccessControl.KeyDepositorVirtualTerminal.SetClock.CommandCode:
                    btnKeyDepositorTerminalSetClock.Enabled = IsEnabled(e.CommandState);
                    btnKeyDepositorTerminalSetClock.Visibility = IsVisible(e.CommandState);
                    break;

                // ShowDouplicate and Preview are ignored. Refresh is not listed, so unlike the
                // Integra, Galaxy and Otis terminal handlers, a Refresh code here would reach the
                // default branch and throw.
                case Commands.AccessControl.KeyDepositorVirtualTerminal.ShowDouplicate.CommandCode:
                case Core.Commands.Reports.Preview.CommandCode:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void KeyDepositorVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            keyDepositorTerminalMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region directory service virtual terminal tree node actions

        /// <summary>
        /// This region has only the popup handler for directory service terminals. It opens
        /// _directoryServiceTerminalMenu at the cursor in screen coordinates, like the other popup
        /// handlers.
        /// </summary>
        private void DirectoryServiceVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _directoryServiceTerminalMenu.ShowPopup(Control.MousePosition);
        }

        #endregion
    }
}
