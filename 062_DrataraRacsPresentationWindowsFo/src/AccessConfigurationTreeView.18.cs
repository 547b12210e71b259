/*
 * Keeps the tree view's popup menus in line with the commands that each kind of tree node reports.
 * The node kinds are directory-service terminals, several families of fire-protection terminals,
 * fire-protection inputs, outputs and zones, and virtual terminal outputs. Each node kind has two
 * handlers. The context-menu handler opens that kind's popup menu at the mouse cursor. The
 * set-command-state handler receives a command and its state, and copies the IsEnabled and
 * IsVisible results onto the matching bar button. A handler accepts only the command codes it
 * lists, and any other code ends in an ApplicationException, so a node that starts reporting a new
 * code needs a new case here.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using Dratara.Application.CommandManagers;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Application.Validation.Transformation;
using Dratara.Application.Views.Tools;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Presentation.WindowsForms.Common;
using System;
using System.Windows.Forms;
using TreeView = Dratara.Presentation.WindowsForms.TreeView.Core.TreeView;
using TreeNode = Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents tree view of access configuration items.
    /// </summary>
    public partial class AccessConfigurationTreeView : TreeView, IAccessConfigurationTreeView
    {
        /// <summary>
        /// Routes command states from a directory-service terminal node to its menu: Edit, Delete
        /// and Open each drive their own button. The exception from the default case is not caught
        /// here, so it reaches whatever raised the node's event.
        /// </summary>
        private void DirectoryServiceVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch(e.Command.CommandCode)
            {
                case CommandCodes.Edit:
                    // Enabled and Visibility are set from the same CommandState, so the button's
                    // availability and its presence in the menu are derived together for each
                    // report.
                    _btnDirectoryServiceTerminalEdit.Enabled = IsEnabled(e.CommandState);
                    _btnDirectoryServiceTerminalEdit.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Delete:
                    _btnDirectoryServiceTerminalDelete.Enabled = IsEnabled(e.CommandState);
                    _btnDirectoryServiceTerminalDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Open:
                    _btnDirectoryServiceTerminalOpen.Enabled = IsEnabled(e.CommandState);
                    _btnDirectoryServiceTerminalOpen.Visibility = IsVisible(e.CommandState);
                    break;

                // Create is accepted but changes nothing, because this menu has no create button;
                // listing it keeps a Create report from reaching the default case and throwing.
                case CommandCodes.Create:
                    break;

                // Any code not listed above, including one defined elsewhere in CommandCodes,
                // stops the update with this exception.
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Control.MousePosition gives the cursor in screen coordinates, which is the point
        /// ShowPopup places the menu at, so the menu opens where the user right-clicked.
        /// </summary>
        private void RootDirectoryServiceVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _directoryServiceTerminalRootMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Handles the root node above the directory-service terminals. Create drives the add
        /// button and Open drives the open button, while Edit and Delete share a single button.
        /// </summary>
        private void RootDirectoryServiceVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch(e.Command.CommandCode)
            {
                case CommandCodes.Create:
                    _btnDirectoryServiceTerminalRootAdd.Enabled = IsEnabled(e.CommandState);
                    _btnDirectoryServiceTerminalRootAdd.Visibility = IsVisible(e.CommandState);
                    break;

                // Both Edit and Delete write to the same button, so the last report wins. For
                // example, if Edit arrives disabled and then Delete arrives enabled, the button
                // ends up enabled; if the two arrive the other way round, it ends up disabled.
                case CommandCodes.Edit:
                case CommandCodes.Delete:
                    _btnDirectoryServiceVirtualControlerDelete.Enabled = IsEnabled(e.CommandState);
                    _btnDirectoryServiceVirtualControlerDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Open:
                    _btnDirectoryServiceTerminalRootOpen.Enabled = IsEnabled(e.CommandState);
                    _btnDirectoryServiceTerminalRootOpen.Visibility = IsVisible(e.CommandState);
                    break;

                // The root node has no ignored codes, so every generic code besides the four above
                // throws here.
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the root menu for the Ixdalin fire-alarm terminals under the cursor.
        /// </summary>
        private void RootFpsIxdalinVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // The popup opens at the cursor's screen position, the same way as for every other
            // node kind in this class.
            _fpsIxdalinVirtualTerminalRootMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Maps command states from the Ixdalin root node onto its root menu. Any code other than
        /// Create, Edit, Delete or Open throws.
        /// </summary>
        private void RootFpsIxdalinVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            // Uses the same routing as the directory-service root: one button each for Create and
            // Open, and one shared button for Edit and Delete.
            switch(e.Command.CommandCode)
            {
                case CommandCodes.Create:
                    _btnFpsIxdalinVirtualTerminalRootAdd.Enabled = IsEnabled(e.CommandState);
                    _btnFpsIxdalinVirtualTerminalRootAdd.Visibility = IsVisible(e.CommandState);
                    break;

                // Edit and Delete both land on the shared button, so whichever state is reported
                // last is the one the menu shows.
                case CommandCodes.Edit:
                case CommandCodes.Delete:
                    _btnFpsIxdalinVirtualControlerDelete.Enabled = IsEnabled(e.CommandState);
                    _btnFpsIxdalinVirtualControlerDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Open:
                    _btnFpsIxdalinVirtualTerminalRootOpen.Enabled = IsEnabled(e.CommandState);
                    _btnFpsIxdalinVirtualTerminalRootOpen.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Shows the menu for a single Ixdalin terminal at the cursor position.
        /// </summary>
        private void FpsIxdalinVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // The single-terminal menu differs from the root menu opened by the handler above: it
            // carries edit, delete, open and initialization buttons instead of add and open.
            _fpsIxdalinVirtualTerminalMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Maps command states from a single Ixdalin terminal node. This node also reports the
        /// initialization command, which the root node never handles.
        /// </summary>
        private void FpsIxdalinVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch(e.Command.CommandCode)
            {
                // Unlike the root node, a single terminal has separate Edit and Delete buttons, so
                // each command's state is shown on its own and neither overwrites the other.
                case CommandCodes.Edit:
                    _btnFpsIxdalinVirtualTerminalEdit.Enabled = IsEnabled(e.CommandState);
                    _btnFpsIxdalinVirtualTerminalEdit.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Delete:
                    _btnFpsIxdalinVirtualTerminalDelete.Enabled = IsEnabled(e.CommandState);
                    _btnFpsIxdalinVirtualTerminalDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Open:
                    _btnFpsIxdalinVirtualTerminalOpen.Enabled = IsEnabled(e.CommandState);
                    _btnFpsIxdalinVirtualTerminalOpen.Visibility = IsVisible(e.CommandState);
                    break;

                // Create is ignored on a single terminal, because new terminals are added from the
                // root node's menu.
                case CommandCodes.Create:
                    break;

                // This is the only code beyond the four generic ones that a terminal node handles.
                // A node reporting any other extra code ends in the default exception.
                case CommandCodes.FpsIxdalinVirtualTerminalInitialization:
                    _btnFpsIxdalinVirtualTerminalInitialization.Enabled = IsEnabled(e.CommandState);
                    _btnFpsIxdalinVirtualTerminalInitialization.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the root menu for the Siemens terminals at the current cursor position in screen
        /// coordinates.
        /// </summary>
        private void RootFpsSiemensVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _fpsSiemensVirtualTerminalRootMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Has the same shape as the other terminal roots: Create goes to the add button, Open to
        /// the open button, and Edit and Delete to one shared button.
        /// </summary>
        private void RootFpsSiemensVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch(e.Command.CommandCode)
            {
                case CommandCodes.Create:
                    _btnFpsSiemensVirtualTerminalRootAdd.Enabled = IsEnabled(e.CommandState);
                    _btnFpsSiemensVirtualTerminalRootAdd.Visibility = IsVisible(e.CommandState);
                    break;

                // Because the two cases fall through to one body, a Delete report that follows an
                // Edit report overwrites the state that Edit set on the shared button.
                case CommandCodes.Edit:
                case CommandCodes.Delete:
                    _btnFpsSiemensVirtualControlerDelete.Enabled = IsEnabled(e.CommandState);
                    _btnFpsSiemensVirtualControlerDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Open:
                    _btnFpsSiemensVirtualTerminalRootOpen.Enabled = IsEnabled(e.CommandState);
                    _btnFpsSiemensVirtualTerminalRootOpen.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the Siemens single-terminal menu at the cursor.
        /// </summary>
        private void FpsSiemensVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _fpsSiemensVirtualTerminalMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Maps a Siemens terminal's commands onto separate edit, delete, open and initialization
        /// buttons. Create is accepted but ignored, and unlisted codes throw.
        /// </summary>
        private void FpsSiemensVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch(e.Command.CommandCode)
            {
                case CommandCodes.Edit:
                    _btnFpsSiemensVirtualTerminalEdit.Enabled = IsEnabled(e.CommandState);
                    _btnFpsSiemensVirtualTerminalEdit.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Delete:
                    _btnFpsSiemensVirtualTerminalDelete.Enabled = IsEnabled(e.CommandState);
                    _btnFpsSiemensVirtualTerminalDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Open:
                    _btnFpsSiemensVirtualTerminalOpen.Enabled = IsEnabled(e.CommandState);
                    _btnFpsSiemensVirtualTerminalOpen.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Create:
                    break;

                // The initialization button is driven by the code named
                // FpsIxdalinVirtualTerminalInitialization, the same code the Ixdalin terminal
                // handler uses. A Siemens node therefore has to report its initialization state
                // under that code, or this case is never reached and the code falls to the default
                // instead.
                case CommandCodes.FpsIxdalinVirtualTerminalInitialization:
                    _btnFpsSiemensVirtualTerminalInitialization.Enabled = IsEnabled(e.CommandState);
                    _btnFpsSiemensVirtualTerminalInitialization.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the root menu for the Esser terminals at the cursor.
        /// </summary>
        private void RootFpsEsserVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _fpsEsserVirtualTerminalRootMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Esser root routing: add button for Create, open button for Open, and one shared button
        /// for both Edit and Delete. Any other code throws.
        /// </summary>
        private void RootFpsEsserVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch(e.Command.CommandCode)
            {
                case CommandCodes.Create:
                    _btnFpsEsserVirtualTerminalRootAdd.Enabled = IsEnabled(e.CommandState);
                    _btnFpsEsserVirtualTerminalRootAdd.Visibility = IsVisible(e.CommandState);
                    break;

                // The Edit and Delete states are not combined; the shared button simply shows
                // whichever of the two was applied last.
                case CommandCodes.Edit:
                case CommandCodes.Delete:
                    _btnFpsEsserVirtualControlerDelete.Enabled = IsEnabled(e.CommandState);
                    _btnFpsEsserVirtualControlerDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Open:
                    _btnFpsEsserVirtualTerminalRootOpen.Enabled = IsEnabled(e.CommandState);
                    _btnFpsEsserVirtualTerminalRootOpen.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the Esser single-terminal menu at the cursor.
        /// </summary>
        private void FpsEsserVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _fpsEsserVirtualTerminalMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Maps an Esser terminal's commands. Edit, Delete and Open each have their own button,
        /// Create is a no-op, and initialization is handled below.
        /// </summary>
        private void FpsEsserVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch(e.Command.CommandCode)
            {
                case CommandCodes.Edit:
                    _btnFpsEsserVirtualTerminalEdit.Enabled = IsEnabled(e.CommandState);
                    _btnFpsEsserVirtualTerminalEdit.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Delete:
                    _btnFpsEsserVirtualTerminalDelete.Enabled = IsEnabled(e.CommandState);
                    _btnFpsEsserVirtualTerminalDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Open:
                    _btnFpsEsserVirtualTerminalOpen.Enabled = IsEnabled(e.CommandState);
                    _btnFpsEsserVirtualTerminalOpen.Visibility = IsVisible(e.CommandState);
                    break;

                // Create changes nothing here, but it has to stay listed so that it does not
                // throw.
                case CommandCodes.Create:
                    break;

                // As with the other terminal families, the initialization state comes in under the
                // code named for the Ixdalin terminal, and it drives the Esser initialization
                // button.
                case CommandCodes.FpsIxdalinVirtualTerminalInitialization:
                    _btnFpsEsserVirtualTerminalInitialization.Enabled = IsEnabled(e.CommandState);
                    _btnFpsEsserVirtualTerminalInitialization.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the root menu for the Schrack terminals at the cursor.
        /// </summary>
        private void RootFpsSchrackVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _fpsSchrackVirtualTerminalRootMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Schrack root routing follows the same pattern as the other roots; only the button fields
        /// change.
        /// </summary>
        private void RootFpsSchrackVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch(e.Command.CommandCode)
            {
                case CommandCodes.Create:
                    _btnFpsSchrackVirtualTerminalRootAdd.Enabled = IsEnabled(e.CommandState);
                    _btnFpsSchrackVirtualTerminalRootAdd.Visibility = IsVisible(e.CommandState);
                    break;

                // As on the other roots, Edit and Delete fall through to the same button, so the
                // state reported later replaces the earlier one.
                case CommandCodes.Edit:
                case CommandCodes.Delete:
                    _btnFpsSchrackVirtualControlerDelete.Enabled = IsEnabled(e.CommandState);
                    _btnFpsSchrackVirtualControlerDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Open:
                    _btnFpsSchrackVirtualTerminalRootOpen.Enabled = IsEnabled(e.CommandState);
                    _btnFpsSchrackVirtualTerminalRootOpen.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the Schrack single-terminal menu at the cursor.
        /// </summary>
        private void FpsSchrackVirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _fpsSchrackVirtualTerminalMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Maps a Schrack terminal's Edit, Delete, Open and initialization states onto four
        /// separate buttons. Create is ignored.
        /// </summary>
        private void FpsSchrackVirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch(e.Command.CommandCode)
            {
                case CommandCodes.Edit:
                    _btnFpsSchrackVirtualTerminalEdit.Enabled = IsEnabled(e.CommandState);
                    _btnFpsSchrackVirtualTerminalEdit.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Delete:
                    _btnFpsSchrackVirtualTerminalDelete.Enabled = IsEnabled(e.CommandState);
                    _btnFpsSchrackVirtualTerminalDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Open:
                    _btnFpsSchrackVirtualTerminalOpen.Enabled = IsEnabled(e.CommandState);
                    _btnFpsSchrackVirtualTerminalOpen.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Create:
                    break;

                // A Schrack node that reports initialization under any code other than this shared
                // one ends in the default exception.
                case CommandCodes.FpsIxdalinVirtualTerminalInitialization:
                    _btnFpsSchrackVirtualTerminalInitialization.Enabled = IsEnabled(e.CommandState);
                    _btnFpsSchrackVirtualTerminalInitialization.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the root menu for the Polon6000 terminals at the cursor.
        /// </summary>
        private void RootFpsPolon6000VirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _fpsPolon6000VirtualTerminalRootMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Polon6000 root: Create goes to the add button, Open to the open button, and Edit and
        /// Delete to one shared button. Unlisted codes throw.
        /// </summary>
        private void RootFpsPolon6000VirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch(e.Command.CommandCode)
            {
                case CommandCodes.Create:
                    _btnFpsPolon6000VirtualTerminalRootAdd.Enabled = IsEnabled(e.CommandState);
                    _btnFpsPolon6000VirtualTerminalRootAdd.Visibility = IsVisible(e.CommandState);
                    break;

                // With the shared button, an Edit report enabled followed by a Delete report
                // disabled leaves the button disabled.
                case CommandCodes.Edit:
                case CommandCodes.Delete:
                    _btnFpsPolon6000VirtualControlerDelete.Enabled = IsEnabled(e.CommandState);
                    _btnFpsPolon6000VirtualControlerDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Open:
                    _btnFpsPolon6000VirtualTerminalRootOpen.Enabled = IsEnabled(e.CommandState);
                    _btnFpsPolon6000VirtualTerminalRootOpen.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the Polon6000 single-terminal menu at the cursor.
        /// </summary>
        private void FpsPolon6000VirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _fpsPolon6000VirtualTerminalMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Maps a Polon6000 terminal's commands onto its own four buttons. Create is accepted
        /// without effect.
        /// </summary>
        private void FpsPolon6000VirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch(e.Command.CommandCode)
            {
                case CommandCodes.Edit:
                    _btnFpsPolon6000VirtualTerminalEdit.Enabled = IsEnabled(e.CommandState);
                    _btnFpsPolon6000VirtualTerminalEdit.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Delete:
                    _btnFpsPolon6000VirtualTerminalDelete.Enabled = IsEnabled(e.CommandState);
                    _btnFpsPolon6000VirtualTerminalDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Open:
                    _btnFpsPolon6000VirtualTerminalOpen.Enabled = IsEnabled(e.CommandState);
                    _btnFpsPolon6000VirtualTerminalOpen.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Create:
                    break;

                // The shared initialization code drives the Polon6000 initialization button, as it
                // does for each of the terminal families in this class.
                case CommandCodes.FpsIxdalinVirtualTerminalInitialization:
                    _btnFpsPolon6000VirtualTerminalInitialization.Enabled = IsEnabled(e.CommandState);
                    _btnFpsPolon6000VirtualTerminalInitialization.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the root menu for the Polon4000 terminals at the cursor.
        /// </summary>
        private void RootFpsPolon4000VirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _fpsPolon4000VirtualTerminalRootMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Polon4000 root routing matches the other roots: separate add and open buttons, and one
        /// button shared by Edit and Delete.
        /// </summary>
        private void RootFpsPolon4000VirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch(e.Command.CommandCode)
            {
                case CommandCodes.Create:
                    _btnFpsPolon4000VirtualTerminalRootAdd.Enabled = IsEnabled(e.CommandState);
                    _btnFpsPolon4000VirtualTerminalRootAdd.Visibility = IsVisible(e.CommandState);
                    break;

                // The Edit state written here survives only until a Delete state is reported,
                // because both target the same field.
                case CommandCodes.Edit:
                case CommandCodes.Delete:
                    _btnFpsPolon4000VirtualControlerDelete.Enabled = IsEnabled(e.CommandState);
                    _btnFpsPolon4000VirtualControlerDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Open:
                    _btnFpsPolon4000VirtualTerminalRootOpen.Enabled = IsEnabled(e.CommandState);
                    _btnFpsPolon4000VirtualTerminalRootOpen.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the Polon4000 single-terminal menu at the cursor.
        /// </summary>
        private void FpsPolon4000VirtualTerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _fpsPolon4000VirtualTerminalMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Maps a Polon4000 terminal's Edit, Delete, Open and initialization states onto separate
        /// buttons. Create is ignored, and any other code throws.
        /// </summary>
        private void FpsPolon4000VirtualTerminalTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch(e.Command.CommandCode)
            {
                case CommandCodes.Edit:
                    _btnFpsPolon4000VirtualTerminalEdit.Enabled = IsEnabled(e.CommandState);
                    _btnFpsPolon4000VirtualTerminalEdit.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Delete:
                    _btnFpsPolon4000VirtualTerminalDelete.Enabled = IsEnabled(e.CommandState);
                    _btnFpsPolon4000VirtualTerminalDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Open:
                    _btnFpsPolon4000VirtualTerminalOpen.Enabled = IsEnabled(e.CommandState);
                    _btnFpsPolon4000VirtualTerminalOpen.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Create:
                    break;

                // The initialization button follows the state reported under the shared
                // initialization code.
                case CommandCodes.FpsIxdalinVirtualTerminalInitialization:
                    _btnFpsPolon4000VirtualTerminalInitialization.Enabled = IsEnabled(e.CommandState);
                    _btnFpsPolon4000VirtualTerminalInitialization.Visibility = IsVisible(e.CommandState);
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Handles a fire-protection input node. Edit has its own button, while Create and Delete
        /// share the delete button, and Open is accepted without effect.
        /// </summary>
        private void FireProtectionSystemInputTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch(e.Command.CommandCode)
            {
                case CommandCodes.Edit:
                    _btnFireProtectionSystemInputEdit.Enabled = IsEnabled(e.CommandState);
                    _btnFireProtectionSystemInputEdit.Visibility = IsVisible(e.CommandState);
                    break;

                // Create and Delete both write to the delete button, so the later report decides.
                // For example, Create reported disabled and then Delete reported enabled leaves
                // the delete button enabled.
                case CommandCodes.Create:
                case CommandCodes.Delete:
                    _btnFireProtectionSystemInputDelete.Enabled = IsEnabled(e.CommandState);
                    _btnFireProtectionSystemInputDelete.Visibility = IsVisible(e.CommandState);
                    break;

                // Open is listed only so that it does not throw, because this node's menu has no
                // open button.
                case CommandCodes.Open:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// The input node's popup opens at the cursor in screen coordinates, like the other popups
        /// in this class.
        /// </summary>
        private void FireProtectionSystemInputTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _fireProtectionSystemInputPopupMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Handles a fire-protection output node with the same routing as the input node: Edit to
        /// the edit button, Create and Delete to the delete button, and Open ignored.
        /// </summary>
        private void FireProtectionSystemOutputTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch(e.Command.CommandCode)
            {
                case CommandCodes.Edit:
                    _btnFireProtectionSystemOutputEdit.Enabled = IsEnabled(e.CommandState);
                    _btnFireProtectionSystemOutputEdit.Visibility = IsVisible(e.CommandState);
                    break;

                // As on the input node, the delete button shows whichever of the Create and Delete
                // states arrived last.
                case CommandCodes.Create:
                case CommandCodes.Delete:
                    _btnFireProtectionSystemOutputDelete.Enabled = IsEnabled(e.CommandState);
                    _btnFireProtectionSystemOutputDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Open:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the output node's popup at the cursor.
        /// </summary>
        private void FireProtectionSystemOutputTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _fireProtectionSystemOutputPopupMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Handles a fire-protection zone node with the same routing as the input and output nodes.
        /// </summary>
        private void FireProtectionSystemZoneTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch(e.Command.CommandCode)
            {
                case CommandCodes.Edit:
                    _btnFireProtectionSystemZoneEdit.Enabled = IsEnabled(e.CommandState);
                    _btnFireProtectionSystemZoneEdit.Visibility = IsVisible(e.CommandState);
                    break;

                // Create and Delete share the zone's delete button, so the state that arrives
                // second overwrites the first.
                case CommandCodes.Create:
                case CommandCodes.Delete:
                    _btnFireProtectionSystemZoneDelete.Enabled = IsEnabled(e.CommandState);
                    _btnFireProtectionSystemZoneDelete.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.Open:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the zone node's popup at the cursor.
        /// </summary>
        private void FireProtectionSystemZoneTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _fireProtectionSystemZonePopupMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Opens the menu for a single virtual terminal output at the cursor. This menu field and
        /// its buttons are named without the leading underscore used by the other menus.
        /// </summary>
        private void VirtualTerminalOutputTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            virtualTerminalOutputMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// A virtual terminal output reports edit and delete under their own codes rather than the
        /// generic Edit and Delete. Here the generic Edit or Delete would throw, since only Create
        /// and Open are on the ignored list.
        /// </summary>
        private void VirtualTerminalOutputTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch(e.Command.CommandCode)
            {
                case CommandCodes.VirtualTerminalOutputEdit:
                    btnVirtualTerminalOutputEdit.Enabled = IsEnabled(e.CommandState);
                    btnVirtualTerminalOutputEdit.Visibility = IsVisible(e.CommandState);
                    break;

                case CommandCodes.VirtualTerminalOutputDelete:
                    btnVirtualTerminalOutputDelete.Enabled = IsEnabled(e.CommandState);
                    btnVirtualTerminalOutputDelete.Visibility = IsVisible(e.CommandState);
                    break;

                // The generic Create and Open codes are accepted and ignored, because this menu
                // has no button for either.
                case CommandCodes.Create:
                case CommandCodes.Open:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Opens the menu for the node that holds the virtual terminal outputs, at the cursor.
        /// </summary>
        private void VirtualTerminalOutputsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            virtualTerminalOutputsMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// On the collection node, all four generic codes are accepted and ignored. Only
        /// VirtualTerminalOutputAdd updates a button, so a node kind that reports just the generic
        /// codes leaves this menu unchanged.
        /// </summary>
        private void VirtualTerminalOutputsTreeNodeSetCommandStateInvoked(object sender, TreeNode.SetCommandStateEventArgs e)
        {
            switch(e.Command.CommandCode)
            {
                case CommandCodes.Create:
                case CommandCodes.Edit:
                case CommandCodes.Delete:
                case CommandCodes.Open:
                    break;

                // The add button is the only button on this menu whose state comes from a command
                // report.
                case CommandCodes.VirtualTerminalOutputAdd:
                    btnVirtualTerminalOutputAdd.Enabled = IsEnabled(e.CommandState);
                    btnVirtualTerminalOutputAdd.Visibility = IsVisible(e.CommandState);
                    break;

                // Codes belonging to single outputs, such as VirtualTerminalOutputEdit or
                // VirtualTerminalOutputDelete, are not listed here, so reporting them from the
                // collection node throws.
                default:
                    throw new ApplicationException("Unknown command");
            }
        }
    }
}
