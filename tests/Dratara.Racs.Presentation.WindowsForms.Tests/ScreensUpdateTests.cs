/*
 * Integration tests start the whole main window against the fixture's server proxy. They check
 * that the navigation pane's trees follow changes made in documents, dialogs and node menus, or
 * announced directly to the observable manager. OnMainWindow builds the service container with a
 * logged-in operator, the command manager, view caches, an error-collecting Loader, an
 * ObservableMappingManager and the presenter manager built on it. It then shows the main view,
 * runs the test body, and afterwards logs out and closes the window. The helpers reach the tree
 * view's private treeList, OnNodeEvent and popup menus by reflection, work modal dialogs through
 * RunDialog's timer, and pump messages before reading captions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Views.MainView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// The screens of the running program keeping one another up to date: the main window with its navigation pane
    /// and a document open, the observable mapping manager joined as the application joins it.
    /// </summary>
    public class ScreensUpdateTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>
        /// This view loader shows no message boxes: it collects error texts, answers yes to every
        /// plain question and No to the checkable confirmation, so no prompt blocks a test.
        /// </summary>
        private class Loader : ViewLoader
        {
            /// <summary>
            /// Most tests end with Assert.Empty on this list, so an error reported by any screen
            /// fails them.
            /// </summary>
            public readonly List<string> Errors = new List<string>();

            public Loader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            public override void ShowError(string message, string caption = null)
            {
                Errors.Add(message);
            }

            /// <summary>
            /// Yes/no questions such as delete confirmations are answered yes, so operations that
            /// ask first go through without a prompt.
            /// </summary>
            public override bool QueryConfirmation(string message, string caption) => true;

            // removes without synchronizing afterwards
            public override ConfirmationCheckableDialogResult QueryConfirmationCheckable(string messageText, string caption, string checkBoxText, bool isCheckBoxChecked, bool isCheckBoxEnabled) =>
                ConfirmationCheckableDialogResult.No;
        }

        /// <summary>
        /// This Castle DynamicProxy interceptor is the entire IApp implementation: the
        /// get_CurrentOperator getter returns Operator, and every other intercepted call gets null.
        /// </summary>
        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// ID 1 matches the operator that OnMainWindow logs in and passes to
            /// CommandPermissionCache.Init.
            /// </summary>
            public static readonly Dratara.Domain.Security.Entities.Operator Operator = new Dratara.Domain.Security.Entities.Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly AutomationScreensFixture _fixture;

        public ScreensUpdateTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void An_operator_added_renamed_and_deleted_in_the_operators_document_is_followed_by_the_administration_trees_folder()
        {
            // The operators list is opened from the main window while the operators folder of the
            // administration tree is current, and then adds, renames and deletes an operator.
            OnMainWindow((services, loader, window) =>
            {
                // the operators list notified under no object code: the tree's folder kept its nodes
                var presenter = services.GetService<IViewPresenterManager>().GetPresenterInstance<IAdministrationTreeViewPresenter>(null);
                ((ITreeViewEvents)presenter).OnViewLoaded();
                // TreeList takes the private treeList field of the presenter's tree view.
                var list = TreeList((Control)presenter.View);
                // The operators folder is made the current node, so the changes made in the
                // document have to reach this folder.
                list.FocusedNode = list.Nodes.Cast<TreeListNode>().Single(n => ((TreeNodeData)n.Tag).ViewType == typeof(IRootOperatorsTreeNodeView));
                window.OnShowAllOperatorsCommand();
                AutomationScreensFixture.Pump();
                // MdiChildren holds the open document forms; Presenter finds the one driven by the
                // operators list presenter, and Single fails unless exactly one exists.
                var operators = loader.MainView.MdiChildren.Select(f => Presenter<RacsOperatorListViewPresenter>(f)).Single(p => p != null);

                // Ok fills login, name, password and confirmation from pairs of field name and
                // text, then raises OK through the dialog's events handler.
                RunDialog(operators.OnAddCommand, dialog => Ok(dialog, "txtLogin", "jdoe", "txtName", "John Doe", "txtPassword", "Secret-123", "txtPasswordConfirmation", "Secret-123"));
                // A caption snapshot is taken after each step, so each assertion checks the tree
                // at the moment the step ended.
                var added = Captions(list);
                RunDialog(operators.OnEditCommand, dialog => Ok(dialog, "txtName", "John Smith"));
                var renamed = Captions(list);
                // This is called directly because the Loader answers confirmations itself, so no
                // modal dialog appears.
                operators.OnDeleteCommand();
                var deleted = Captions(list);

                // Captions have the form "ID - name", so the checks match on the name part at the
                // end.
                Assert.Contains(added, c => c.EndsWith(" - John Doe"));
                Assert.Contains(renamed, c => c.EndsWith(" - John Smith"));
                Assert.DoesNotContain(renamed, c => c.EndsWith(" - John Doe"));
                Assert.DoesNotContain(deleted, c => c.Contains("John"));
                Assert.Empty(loader.Errors);
            });
        }

        [Fact]
        public void Roles_added_twice_from_the_roles_folders_menu_show_under_it_and_leave_it_usable()
        {
            // Roles are added twice from the roles folder's context menu.
            OnMainWindow((services, loader, window) =>
            {
                var manager = services.GetService<IViewPresenterManager>();
                // The navigation view's navBarControl is reached through a cast; activating the
                // Administration group brings up its tree.
                var bar = ((Dratara.Presentation.WindowsForms.NavigationView.Core.NavigationView)manager.GetPresenterInstance<Racs.Application.Presenters.NavigationView.ISystemNavigationViewPresenter>(null).View).navBarControl;
                bar.ActiveGroup = bar.Groups.Cast<DevExpress.XtraNavBar.NavBarGroup>().Single(g => g.Name == "Administration");
                AutomationScreensFixture.Pump();
                var tree = (Control)manager.GetPresenterInstance<IAdministrationTreeViewPresenter>(null).View;
                var list = TreeList(tree);
                var folder = list.Nodes.Cast<TreeListNode>().Single(n => ((TreeNodeData)n.Tag).ViewType == typeof(IRootRolesTreeNodeView));
                // This is a local function so that the folder is right-clicked again and its menu
                // rebuilt before each click; the item is picked by its caption key.
                BarItem Add() => Menu(tree, list, folder).ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Single(i => i.Caption == "PopupMenuItemAddRoleText");
                RunDialog(() => Add().PerformClick(), dialog => Ok(dialog, "txtName", "Drape readers"));
                // the folder, still adding, was selected again for its own node: the second add left it in its adding state
                RunDialog(() => Add().PerformClick(), dialog => Ok(dialog, "txtName", "Drape writers"));
                // This is read after the second add: the folder's Add item must still be enabled.
                var usable = Add().Enabled;

                // Both roles must appear as direct children of the roles folder.
                Assert.Contains(folder.Nodes.Cast<TreeListNode>(), n => (n.Tag as TreeNodeData)?.Caption.EndsWith(" - Drape readers") == true);
                Assert.Contains(folder.Nodes.Cast<TreeListNode>(), n => (n.Tag as TreeNodeData)?.Caption.EndsWith(" - Drape writers") == true);
                Assert.True(usable);
                Assert.Empty(loader.Errors);
            });
        }

        [Fact]
        public void An_output_edited_from_its_node_closes_its_dialog_and_basic_rights_added_from_their_folder_show_under_it()
        {
            // Stores a communication server, a network on it, an initialized controller, an access
            // point and an output on that point, which gives the output a node in the
            // configuration tree.
            var communicationServer = _fixture.Store(new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Dock service", ServiceAddress = "127.0.0.1", ServicePort = 1 });
            var point = _fixture.Store(new AccessPoint { Name = "Dock gate", AccessController = new AccessController { Name = "Dock controller", Type = AccessControllerType.ACS, Address = "1", IsInitialized = true,
                Network = new Dratara.Domain.Common.Entities.Network { Name = "Dock LAN", CommunicationServerID = communicationServer.ID } } });
            var output = _fixture.Store(new AccessPointOutput { AccessPointID = point.ID, Output = new Output { Name = "Dock lock", AccessControllerID = point.AccessController.ID } });
            OnMainWindow((services, loader, window) =>
            {
                // The access configuration tree view is taken from its presenter.
                var tree = (Views.AccessConfigurationTreeView)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View;
                var list = TreeList(tree);
                // ExpandAll repeats until no node at level 8 or above is left closed, so children
                // revealed by one expansion are expanded in turn.
                ExpandAll(list, 8);
                // Only an enabled and visible item with the caption counts; Single fails if the
                // menu has none or several.
                BarItem Item(TreeListNode node, string command) => Menu(tree, list, node).ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Single(i => i.Caption == command && i.Enabled && i.IsVisible);
                // The output node's caption is built from OutputID and the output's name.
                var lockNode = list.NodesIterator.All.Single(n => n.Tag is TreeNodeData data && data.ViewType == typeof(Dratara.Racs.Application.Views.TreeView.IAccessPointOutputTreeNodeView) && data.Caption == output.OutputID + " - Dock lock");
                // the edit notifies under the access point's code: its node was selected, then the output's, still editing
                RunDialog(() => Item(lockNode, "PopupMenuItemEditText").PerformClick(), dialog => Ok(dialog));
                // Any visible modal form still open after OK means the edit dialog stayed on
                // screen; this is asserted false below.
                var open = System.Windows.Forms.Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.Modal);
                // This is the folder of basic access rights that receives the new rights.
                var basic = list.NodesIterator.All.Single(n => (n.Tag as TreeNodeData)?.ViewType == typeof(Dratara.Racs.Application.Views.TreeView.IRootAccessRightsBasicTreeNodeView));
                RunDialog(() => Item(basic, "PopupMenuItemAddAccessRightsText").PerformClick(), dialog =>
                {
                    AutomationScreensFixture.Find<TextEdit>(dialog, "txtName").Text = "Dock rights";
                    AutomationScreensFixture.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                });

                Assert.False(open);
                Assert.Contains(basic.Nodes.Cast<TreeListNode>(), n => (n.Tag as TreeNodeData)?.Caption.EndsWith(" - Dock rights") == true);
                // ErrorShown reads the view's private lblError label; a visible label means the
                // tree showed an error.
                Assert.False(ErrorShown(tree));
                Assert.Empty(loader.Errors);
            });
        }

        [Fact]
        public void A_credential_renamed_in_its_document_renames_its_tree_node_and_no_node_of_another_kind()
        {
            var credential = _fixture.Store(new AccessCredential { Name = "Blue card" });
            var other = _fixture.Store(new AccessCredential { Name = "Grey card" });
            OnMainWindow((services, loader, window) =>
            {
                var tree = (Views.AccessConfigurationTreeView)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View;
                var list = TreeList(tree);
                // Level 1 is deep enough for the credential nodes to appear.
                ExpandAll(list, 1);
                // the document opened from the credential's node (the node presenters observed nothing: the node kept its name)
                var node = list.NodesIterator.All.Single(n => (n.Tag as TreeNodeData)?.Caption == credential.ID + " - Blue card");
                // The Open item of the node's menu opens a credentials document from that node.
                Menu(tree, list, node).ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Single(i => i.Caption == "PopupMenuItemOpenText").PerformClick();
                AutomationScreensFixture.Pump();
                // There is exactly one credentials document at this point: the one opened from the
                // node.
                var document = loader.MainView.MdiChildren.Select(f => Presenter<AccessCredentialListViewPresenter>(f)).Single(p => p != null);
                RunDialog(document.OnEditCommand, dialog => Ok(dialog, "txtName", "Green card"));
                var renamed = Captions(list);
                // another credential renamed in the credentials document while a folder is the tree's current node (the
                // credential node presenter read the folder's node as a credential's: the tree showed a data error; then
                // the node, not current, kept its old name)
                list.FocusedNode = list.NodesIterator.All.Single(n => (n.Tag as TreeNodeData)?.ViewType == typeof(Dratara.Racs.Application.Views.TreeView.Common.IRootSchedulesTreeNodeView));
                // This opens a second credentials document, which is told apart from the first by
                // reference below.
                window.OnShowAllAccessCredentialsViewCommand();
                AutomationScreensFixture.Pump();
                var all = loader.MainView.MdiChildren.Select(f => Presenter<AccessCredentialListViewPresenter>(f)).Single(p => p != null && p != document);
                // Focus selects Grey card's row by its ID, so Edit renames that credential.
                Focus(all, other.ID);
                RunDialog(all.OnEditCommand, dialog => Ok(dialog, "txtName", "White card"));

                Assert.Contains(credential.ID + " - Green card", renamed);
                Assert.DoesNotContain(credential.ID + " - Blue card", renamed);
                // The caption of the current schedules folder must still be its own.
                Assert.Contains("SchedulePlural", Captions(list));
                Assert.Contains(other.ID + " - White card", Captions(list));
                // The current node must still be the schedules folder after the rename.
                Assert.Equal(typeof(Dratara.Racs.Application.Views.TreeView.Common.IRootSchedulesTreeNodeView), ((TreeNodeData)list.FocusedNode.Tag).ViewType);
                Assert.False(ErrorShown(tree));
                Assert.Empty(loader.Errors);
            });
        }

        [Fact]
        public void A_person_deleted_through_the_person_wizard_leaves_the_persons_folder_of_the_tree()
        {
            var person = _fixture.Store(new AccessUserPerson { Name = "Wizard Leaver", FirstName = "Wizard", LastName = "Leaver" });
            OnMainWindow((services, loader, window) =>
            {
                var tree = (Views.AccessConfigurationTreeView)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View;
                var list = TreeList(tree);
                ExpandAll(list, 2);
                // This is checked before the wizard runs, so the final absence proves the node was
                // removed and not missing from the start.
                var shown = Captions(list).Contains(person.ID + " - Wizard Leaver");
                RunDialog(window.OnShowDeletePersonWizardViewCommand, dialog =>
                {
                    var table = AutomationScreensFixture.Find<DevExpress.XtraGrid.GridControl>(AutomationScreensFixture.Find<Presentation.WindowsForms.Common.Views.AccessUserPersonSelectView>(dialog)).Controls.OfType<DataGridView>().Single();
                    // The person's row is found by cell value, and the first visible column is
                    // used because a hidden cell cannot be current.
                    table.CurrentCell = table.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => "Wizard Leaver".Equals(c.Value)))
                        .Cells[table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                    var wizard = AutomationScreensFixture.Find<Presentation.WindowsForms.Views.DrataraWizardControl>(dialog);
                    // The loop steps forward until page 14, or until PerformNext leaves the page
                    // unchanged; page starts at -1 so the first check always passes.
                    for (var page = -1; wizard.SelectedPageIndex < 14 && wizard.SelectedPageIndex != page; wizard.PerformNext())
                    {
                        page = wizard.SelectedPageIndex;
                    }
                    // Closing the dialog from inside the tick ends RunDialog's modal loop.
                    dialog.Close();
                });

                Assert.True(shown);
                Assert.DoesNotContain(person.ID + " - Wizard Leaver", Captions(list));
                Assert.False(ErrorShown(tree));
            });
        }

        [Fact]
        public void A_credential_assigned_to_a_person_in_the_tree_shows_under_the_persons_credentials_until_the_assignment_is_removed()
        {
            var person = _fixture.Store(new AccessUserPerson { Name = "Jane Roe", FirstName = "Jane", LastName = "Roe" });
            var credential = _fixture.Store(new AccessCredential { Name = "Red card" });
            OnMainWindow((services, loader, window) =>
            {
                var tree = (Views.AccessConfigurationTreeView)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View;
                var list = TreeList(tree);
                ExpandAll(list, 3);
                // The person's node has a single child, the credentials folder, which Single
                // returns.
                var folder = list.NodesIterator.All.Single(n => (n.Tag as TreeNodeData)?.Caption == person.ID + " - Jane Roe").Nodes.Cast<TreeListNode>().Single();
                // The folder's menu offers the assign command that opens the credential assign
                // dialog.
                var assign = Menu(tree, list, folder).ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Single(i => i.Caption == "PopupMenuItemAssignCredentialText");
                RunDialog(() => assign.PerformClick(), dialog =>
                {
                    AutomationScreensFixture.Find<SimpleButton>(dialog, "btnSelectAll").PerformClick();
                    AutomationScreensFixture.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                });
                AutomationScreensFixture.Pump();
                // This is evaluated afresh on each call because the tree can replace node objects;
                // it matches the caption only on an assignment node.
                Func<TreeListNode> assigned = () => list.NodesIterator.All.SingleOrDefault(n => (n.Tag as TreeNodeData)?.Caption == credential.ID + " - Red card"
                    && ((TreeNodeData)n.Tag).ViewType == typeof(Dratara.Racs.Application.Views.TreeView.IAccessUserPersonCredentialTreeNodeAssignView));
                var shown = assigned() != null;
                // the folder reads its nodes again when one of them is first selected
                Menu(tree, list, assigned());
                // assigned() is called again because the previous Menu call may have replaced the
                // node.
                Menu(tree, list, assigned()).ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Single(i => i.Caption == "PopupMenuItemRemoveAssignText").PerformClick();
                AutomationScreensFixture.Pump();

                Assert.True(shown);
                Assert.Null(assigned());
                // The server's list for the person confirms that the assignment was removed, not
                // only hidden.
                Assert.DoesNotContain(_fixture.ServerProxy.GetService<IAccessUserPersonProxyService>().GetCredentials(person.ID), c => c.ID == credential.ID);
                Assert.False(ErrorShown(tree));
            });
        }

        [Fact]
        public void Otis_and_galaxy_terminals_turnstile_displays_and_pos_terminals_deleted_from_their_lists_leave_the_tree_where_their_node_is_the_current_one()
        {
            var communicationServer = _fixture.Store(new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Lift service", ServiceAddress = "127.0.0.1", ServicePort = 1 });
            // The virtual controller server is not stored on its own: it rides along with the
            // first virtual controller, and the others reuse the VirtualControllerServerID read
            // back from it.
            var server = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Lift server", CommunicationServerID = communicationServer.ID };
            var gate = _fixture.Store(new AccessPoint { Name = "Lift gate", AccessController = new AccessController { Name = "Lift controller", Network = new Dratara.Domain.Common.Entities.Network { Name = "Lift LAN" } } });
            var otis = _fixture.Store(new OtisVirtualTerminal { Name = "Lift desk", AccessPointID = gate.ID,
                VirtualController = new VirtualController { Name = "Otis", Type = VirtualControllerTypes.OTIS_VIRTUAL_CONTROLLER, VirtualControllerServer = server } });
            // This group controller exists only so the turnstile display has a controller.
            var kone = _fixture.Store(new VirtualController { Name = "Kone", Type = VirtualControllerTypes.KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER, VirtualControllerServerID = otis.VirtualController.VirtualControllerServerID });
            var display = _fixture.Store(new KoneTurnstileDisplay { Name = "Lift display", AccessPointID = gate.ID, VirtualControllerID = kone.ID });
            var till = _fixture.Store(new PosTerminal { Name = "Lift till",
                VirtualController = new VirtualController { Name = "POS", Type = VirtualControllerTypes.POS_VIRTUAL_CONTROLLER, VirtualControllerServerID = otis.VirtualController.VirtualControllerServerID } });
            var panel = _fixture.Store(new GalaxyVirtualTerminal { Name = "Lift panel",
                VirtualController = new VirtualController { Name = "Galaxy", Type = VirtualControllerTypes.GALAXY_VIRTUAL_CONTROLLER, IsAlarmSystem = true, VirtualControllerServerID = otis.VirtualController.VirtualControllerServerID } });
            OnMainWindow((services, loader, window) =>
            {
                var tree = (Views.AccessConfigurationTreeView)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View;
                var list = TreeList(tree);
                ExpandAll(list, 6);
                var shown = Captions(list);
                // Each list document is opened first, because Delete finds the document it works
                // on by its presenter type.
                foreach (var open in new Action[] { window.OnShowAllOtisTerminalsViewCommand, window.OnShowKoneACITurnstileDisplaysCommand, window.OnShowAllPosTerminalsViewCommand, window.OnShowAllGalaxyTerminalsViewCommand })
                {
                    open();
                    AutomationScreensFixture.Pump();
                }
                // each deleted while its node is the tree's current one (the node presenters heard of it and did nothing)
                Delete<OtisVirtualTerminalListViewPresenter>(loader, list, otis.ID + " - Lift desk");
                Delete<KoneTurnstileDisplayListViewPresenter>(loader, list, display.ID + " - Lift display");
                Delete<PosTerminalListViewPresenter>(loader, list, till.ID + " - Lift till");
                // The fourth terminal, whose controller is marked IsAlarmSystem, is deleted
                // through the alarm system terminal list.
                Delete<AlarmSystemVirtualTerminalListViewPresenter>(loader, list, panel.ID + " - Lift panel");

                // All four captions had to be in the tree before the deletes, so their later
                // absence shows they were removed.
                Assert.Contains(shown, c => c.Contains("Lift desk"));
                Assert.Contains(shown, c => c.Contains("Lift display"));
                Assert.Contains(shown, c => c.Contains("Lift till"));
                Assert.Contains(shown, c => c.Contains("Lift panel"));
                Assert.DoesNotContain(Captions(list), c => c.Contains("Lift desk") || c.Contains("Lift display") || c.Contains("Lift till") || c.Contains("Lift panel"));
                Assert.Empty(loader.Errors);
            });
        }

        [Fact]
        public void A_controller_renamed_in_the_document_its_node_opened_renames_the_node()
        {
            var communicationServer = _fixture.Store(new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Annex service", ServiceAddress = "127.0.0.1", ServicePort = 1 });
            var controller = _fixture.Store(new AccessController { Name = "Annex controller", Address = "1",
                Network = new Dratara.Domain.Common.Entities.Network { Name = "Annex LAN", CommunicationServerID = communicationServer.ID } });
            OnMainWindow((services, loader, window) =>
            {
                var tree = (Views.AccessConfigurationTreeView)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View;
                var list = TreeList(tree);
                ExpandAll(list, 4);
                var node = list.NodesIterator.All.Single(n => (n.Tag as TreeNodeData)?.Caption == controller.ID + " - Annex controller");
                // The node is focused and messages pumped before OnOpenDocumentCommand is raised
                // through the tree's OnNodeEvent.
                list.FocusedNode = node;
                AutomationScreensFixture.Pump();
                // Raise calls the tree's private OnNodeEvent with the node and the command to run
                // on the node view.
                Raise(tree, node, v => v.OnOpenDocumentCommand());
                AutomationScreensFixture.Pump();
                var document = loader.MainView.MdiChildren.Select(f => Presenter<AccessControllerListViewPresenter>(f)).Single(p => p != null);
                RunDialog(document.OnEditCommand, dialog =>
                {
                    // This dialog's name field is a plain TextBox named Name rather than a
                    // TextEdit, so Ok cannot fill it.
                    AutomationScreensFixture.Find<TextBox>(dialog, "Name").Text = "Wing controller";
                    AutomationScreensFixture.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                });

                Assert.Contains(controller.ID + " - Wing controller", Captions(list));
                Assert.Empty(loader.Errors);
            });
        }

        [Fact]
        public void A_cctv_device_added_in_the_devices_list_shows_in_the_cctv_trees_devices_folder()
        {
            OnMainWindow((services, loader, window) =>
            {
                var manager = services.GetService<IViewPresenterManager>();
                var bar = ((Dratara.Presentation.WindowsForms.NavigationView.Core.NavigationView)manager.GetPresenterInstance<Racs.Application.Presenters.NavigationView.ISystemNavigationViewPresenter>(null).View).navBarControl;
                // Activating the CCTV group brings up the CCTV integration tree.
                bar.ActiveGroup = bar.Groups.Cast<DevExpress.XtraNavBar.NavBarGroup>().Single(g => g.Name == "CCTV");
                AutomationScreensFixture.Pump();
                var list = TreeList((Control)manager.GetPresenterInstance<ICctvIntegrationTreeViewPresenter>(null).View);
                // The devices folder is made current before the devices list opens.
                list.FocusedNode = list.NodesIterator.All.Single(n => (n.Tag as TreeNodeData)?.ViewType == typeof(Dratara.Racs.Application.Views.TreeView.IRootCctvDevicesTreeNodeView));
                window.OnShowCctvDevicesViewCommand();
                AutomationScreensFixture.Pump();
                var devices = loader.MainView.MdiChildren.Select(f => Presenter<CctvDeviceListViewPresenter>(f)).Single(p => p != null);
                RunDialog(devices.OnAddCommand, dialog =>
                {
                    AutomationScreensFixture.Find<TextEdit>(dialog, "txtName").Text = "Porch camera";
                    AutomationScreensFixture.Find<TextEdit>(dialog, "txtAddress").Text = "127.0.0.1";
                    AutomationScreensFixture.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                });

                Assert.Contains(Captions(list), c => c.EndsWith(" - Porch camera"));
                Assert.Empty(loader.Errors);
            });
        }

        [Fact]
        public void A_kone_dops_node_edits_and_deletes_its_dop()
        {
            var communicationServer = _fixture.Store(new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Hall service", ServiceAddress = "127.0.0.1", ServicePort = 1 });
            var server = _fixture.Store(new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Hall server", CommunicationServerID = communicationServer.ID });
            var group = _fixture.Store(new VirtualController { Name = "Hall group", Type = VirtualControllerTypes.KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER, VirtualControllerServerID = server.ID, CommunicationServerID = communicationServer.ID });
            var floor = _fixture.Store(new Floor { Name = "Hall floor", FloorNumber = 1, VirtualControllerID = group.ID });
            var edited = _fixture.Store(new KoneGroupControllerDop { Name = "Hall DOP", KoneDopID = 1, FloorID = floor.ID, VirtualControllerID = group.ID });
            var deleted = _fixture.Store(new KoneGroupControllerDop { Name = "Gate DOP", KoneDopID = 2, FloorID = floor.ID, VirtualControllerID = group.ID });
            OnMainWindow((services, loader, window) =>
            {
                var tree = (Views.AccessConfigurationTreeView)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View;
                var list = TreeList(tree);
                ExpandAll(list, 6);
                // The node is found by caption, and its menu item must be enabled and visible.
                BarItem Item(string caption, string command) => Menu(tree, list, list.NodesIterator.All.First(n => (n.Tag as TreeNodeData)?.Caption == caption))
                    .ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Single(i => i.Caption == command && i.Enabled && i.IsVisible);
                RunDialog(() => Item(edited.ID + " - Hall DOP", "PopupMenuItemEditText").PerformClick(), dialog => Ok(dialog, "txtDopName", "Lobby DOP"));
                // The delete needs no dialog because the Loader confirms it.
                Item(deleted.ID + " - Gate DOP", "PopupMenuItemDeleteText").PerformClick();
                var shown = Captions(list);
                var dops = _fixture.ServerProxy.GetService<IKoneGroupControllerDopProxyService>();

                // The server copy must carry the new name, and the deleted DOP must come back as
                // null.
                Assert.Equal("Lobby DOP", dops.GetById(edited.ID).Name);
                Assert.Contains(edited.ID + " - Lobby DOP", shown);
                Assert.Null(dops.GetById(deleted.ID));
                Assert.DoesNotContain(deleted.ID + " - Gate DOP", shown);
                Assert.Empty(loader.Errors);
            });
        }

        [Fact]
        public void Servers_an_otis_floor_and_kone_dops_added_from_their_lists_show_under_their_folders_when_current_or_after_an_add()
        {
            var communicationServer = _fixture.Store(new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Tower service", ServiceAddress = "127.0.0.1", ServicePort = 1 });
            var server = _fixture.Store(new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Tower server", CommunicationServerID = communicationServer.ID });
            var otis = _fixture.Store(new VirtualController { Name = "Tower otis", Type = VirtualControllerTypes.OTIS_VIRTUAL_CONTROLLER, VirtualControllerServerID = server.ID, CommunicationServerID = communicationServer.ID });
            var kone = _fixture.Store(new VirtualController { Name = "Tower kone", Type = VirtualControllerTypes.KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER, VirtualControllerServerID = server.ID, CommunicationServerID = communicationServer.ID });
            var ground = _fixture.Store(new Floor { Name = "Tower ground", FloorNumber = 0, VirtualControllerID = otis.ID });
            OnMainWindow((services, loader, window) =>
            {
                var tree = (Views.AccessConfigurationTreeView)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View;
                var list = TreeList(tree);
                ExpandAll(list, 5);
                // the folder, open and current, opens its document, whose list adds
                T Open<T>(Type folder, int id) where T : class
                {
                    // A folder matches by node type and by Id, or by ParentIdentity when Id is
                    // null, against the owner's ID.
                    var node = list.NodesIterator.All.Single(n => n.Tag is TreeNodeData data && data.ViewType == folder && Equals(data.Id ?? data.ParentIdentity, id));
                    node.Expanded = true;
                    list.FocusedNode = node;
                    AutomationScreensFixture.Pump();
                    Raise(tree, node, v => v.OnOpenDocumentCommand());
                    AutomationScreensFixture.Pump();
                    // Last takes the last matching document if several of the same type are open.
                    return loader.MainView.MdiChildren.Select(f => Presenter<T>(f)).Last(p => p != null);
                }
                var servers = Open<VirtualControllerServerServerListViewPresenter>(typeof(Dratara.Racs.Application.Views.TreeView.IRootVirtualControllerServersTreeNodeView), communicationServer.ID);
                RunDialog(servers.OnAddCommand, dialog => Ok(dialog, "txtName", "Tower annex"));
                // the folder selects the node it adds: the next add was missed
                RunDialog(servers.OnAddCommand, dialog => Ok(dialog, "txtName", "Tower wing"));
                var floors = Open<FloorListViewPresenter>(typeof(Dratara.Racs.Application.Views.TreeView.IRootFloorTreeNodeView), otis.ID);
                // The ground floor's row is focused before the add.
                Focus(floors, ground.ID);
                RunDialog(floors.OnAddCommand, dialog =>
                {
                    AutomationScreensFixture.Find<TextBox>(dialog, "Name").Text = "Tower roof";
                    AutomationScreensFixture.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                });
                var dops = Open<KoneGroupControllerDopListViewPresenter>(typeof(Dratara.Racs.Application.Views.TreeView.IRootKoneGroupControllerDopTreeNodeView), kone.ID);
                RunDialog(dops.OnAddCommand, dialog => Ok(dialog, "txtDopName", "Tower DOP"));
                RunDialog(dops.OnAddCommand, dialog => Ok(dialog, "txtDopName", "Tower gate DOP"));
                var shown = Captions(list);
                TreeNodeData FolderOf(string name) => (TreeNodeData)list.NodesIterator.All.Single(n => (n.Tag as TreeNodeData)?.Caption.Contains(" - " + name) == true).ParentNode.Tag;

                Assert.Contains(shown, c => c.Contains(" - Tower annex"));
                Assert.Contains(shown, c => c.EndsWith(" - Tower roof"));
                Assert.Contains(shown, c => c.EndsWith(" - Tower DOP"));
                // Tower wing's parent folder must be identified by this communication server
                // through ParentIdentity.
                Assert.Equal(communicationServer.ID, FolderOf("Tower wing").ParentIdentity);
                // Tower gate DOP's parent folder must carry the group controller's ID.
                Assert.Equal(kone.ID, FolderOf("Tower gate DOP").Id);
                Assert.Empty(loader.Errors);
            });
        }

        [Fact]
        public void A_schedule_and_kone_floors_added_from_their_lists_while_a_node_of_their_kind_is_current_show_under_their_folders()
        {
            var schedule = _fixture.Store(new Dratara.Domain.Common.Entities.Schedule { Name = "Day hours" });
            var communicationServer = _fixture.Store(new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Lobby service", ServiceAddress = "127.0.0.1", ServicePort = 1 });
            var server = _fixture.Store(new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Lobby server", CommunicationServerID = communicationServer.ID });
            var kone = _fixture.Store(new VirtualController { Name = "Lobby kone", Type = VirtualControllerTypes.KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER, VirtualControllerServerID = server.ID, CommunicationServerID = communicationServer.ID });
            var ground = _fixture.Store(new Floor { Name = "Ground floor", FloorNumber = 0, VirtualControllerID = kone.ID });
            OnMainWindow((services, loader, window) =>
            {
                var tree = (Views.AccessConfigurationTreeView)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View;
                var list = TreeList(tree);
                ExpandAll(list, 5);
                // The local function returns null when no node's caption ends with " - " plus the
                // name.
                TreeListNode Node(string name) => list.NodesIterator.All.SingleOrDefault(n => (n.Tag as TreeNodeData)?.Caption.EndsWith(" - " + name) == true);
                // the folders' Update added nothing (schedules) or heard another code than their nodes (floors)
                list.FocusedNode = Node("Day hours");
                window.OnShowAllSchedulesViewCommand();
                AutomationScreensFixture.Pump();
                var schedules = loader.MainView.MdiChildren.Select(f => Presenter<ScheduleListViewPresenter>(f)).Single(p => p != null);
                RunDialog(schedules.OnAddCommand, dialog => Ok(dialog, "txtScheduleName", "Night hours"));
                // This is the floors folder of this group controller, matched by its Id.
                var folder = list.NodesIterator.All.Single(n => n.Tag is TreeNodeData data && data.ViewType == typeof(Dratara.Racs.Application.Views.TreeView.IRootFloorTreeNodeView) && Equals(data.Id, kone.ID));
                list.FocusedNode = folder;
                AutomationScreensFixture.Pump();
                Raise(tree, folder, v => v.OnOpenDocumentCommand());
                AutomationScreensFixture.Pump();
                var floors = loader.MainView.MdiChildren.Select(f => Presenter<FloorListViewPresenter>(f)).Single(p => p != null);
                Focus(floors, ground.ID);
                // Two floors are added one after the other, with the ground floor's row focused.
                foreach (var name in new[] { "Lobby floor", "Roof floor" })
                {
                    RunDialog(floors.OnAddCommand, dialog =>
                    {
                        AutomationScreensFixture.Find<TextBox>(dialog, "Name").Text = name;
                        AutomationScreensFixture.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                    });
                }
                AutomationScreensFixture.Pump();

                // The null-conditional chain yields null when the node is missing, so the
                // assertion reports a mismatch instead of throwing.
                Assert.Equal(typeof(Dratara.Racs.Application.Views.TreeView.Common.IRootSchedulesTreeNodeView), ((TreeNodeData)Node("Night hours")?.ParentNode.Tag)?.ViewType);
                Assert.Equal(folder, Node("Roof floor")?.ParentNode);
                Assert.Empty(loader.Errors);
            });
        }

        [Fact]
        public void Key_depositor_terminals_added_elsewhere_show_under_their_folder_when_it_or_a_terminal_is_current()
        {
            var communicationServer = _fixture.Store(new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Key service", ServiceAddress = "127.0.0.1", ServicePort = 1 });
            var server = _fixture.Store(new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Key server", CommunicationServerID = communicationServer.ID });
            var keys = _fixture.Store(new VirtualController { Name = "Key cabinet", Type = VirtualControllerTypes.KEY_DEPOSITOR_VIRTUAL_CONTROLLER, VirtualControllerServerID = server.ID, CommunicationServerID = communicationServer.ID });
            OnMainWindow((services, loader, window) =>
            {
                var tree = (Views.AccessConfigurationTreeView)services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null).View;
                var list = TreeList(tree);
                ExpandAll(list, 5);
                var folder = list.NodesIterator.All.Single(n => n.Tag is TreeNodeData data && data.ViewType == typeof(Dratara.Racs.Application.Views.TreeView.IKeyDepositorVirtualTerminalsTreeNodeView) && Equals(data.Id, keys.ID));
                list.FocusedNode = folder;
                AutomationScreensFixture.Pump();
                // stored (the licence refuses the list's add) and told as the list tells its adds; the folder added nothing,
                // and after the first add a terminal's node is current
                foreach (var name in new[] { "Front keys", "Back keys" })
                {
                    // The MAC address ends with the name's length: "Front keys" gives ...:510 and
                    // "Back keys" gives ...:59, which keeps the two addresses apart.
                    var terminal = _fixture.Store(new KeyDepositorVirtualTerminal { Name = name, MacAddress = "00:11:22:33:44:5" + name.Length, VirtualControllerID = keys.ID });
                    // The notification goes to the manager registered in OnMainWindow, which the
                    // presenter manager was built on.
                    services.GetService<IObservableMappingManager>().Notify((short)Dratara.Domain.Core.RacsSystemObjectCodes.KeyDepositorVirtualTerminal, terminal.ID, ObservableEventType.Added, null);
                    AutomationScreensFixture.Pump();
                }

                Assert.Contains(folder.Nodes.Cast<TreeListNode>(), n => (n.Tag as TreeNodeData)?.Caption.Contains(" - Front keys") == true);
                Assert.Contains(folder.Nodes.Cast<TreeListNode>(), n => (n.Tag as TreeNodeData)?.Caption.Contains(" - Back keys") == true);
                Assert.Empty(loader.Errors);
            });
        }

        /// <summary>Selects the object's tree node and deletes the object's row in the open document of the list presenter's type.</summary>
        private static void Delete<T>(Loader loader, TreeList tree, string caption) where T : class, Dratara.Application.Views.StandardView.Core.IListViewEvents
        {
            // StartsWith matches the caption's beginning, "ID - name".
            tree.FocusedNode = tree.NodesIterator.All.Single(n => (n.Tag as TreeNodeData)?.Caption.StartsWith(caption) == true);
            AutomationScreensFixture.Pump();
            // The ID is the caption's first word, so "12 - Lift desk" gives 12.
            var id = int.Parse(caption.Split(' ')[0]);
            var list = loader.MainView.MdiChildren.Select(f => Presenter<T>(f)).Single(p => p != null);
            var grid = AutomationScreensFixture.Find<DevExpress.XtraGrid.GridControl>((Control)((IBaseViewPresenter)list).View);
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            // Rows are matched through their ID property by reflection, since row types differ
            // between lists; Single fails unless exactly one row has the ID.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(r => Equals(view.GetRow(r)?.GetType().GetProperty("ID").GetValue(view.GetRow(r)), id));
            AutomationScreensFixture.Pump();
            // The delete runs without a dialog because the Loader answers its confirmation.
            list.OnDeleteCommand();
            AutomationScreensFixture.Pump();
        }

        /// <summary>Shows the main window with the operator logged in, its presenters observed as the application joins them.</summary>
        private void OnMainWindow(Action<ServiceContainer, Loader, IMainViewEvents> test)
        {
            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            // Operator 1 is logged in on the server; the finally block below logs out again.
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            // Command permissions are cached for the same operator that IApp reports.
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            // A proxy without a target serves IApp entirely through the LoggedIn interceptor.
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // The colour service is created only when the static cache has none, and later tests
            // reuse it.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            var loader = new Loader(services);
            services.AddService<IViewLoader>(loader);
            var observableManager = new ObservableMappingManager();
            services.AddService<IObservableMappingManager>(observableManager);
            // The presenter manager gets the same observable manager, so the presenters it creates
            // hear the same notifications.
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, observableManager));
            // ShowView has the loader create the main view, which is then shown as a form.
            new MainViewPresenter(services, null).ShowView();
            loader.MainView.Show();
            AutomationScreensFixture.Pump();
            try
            {
                // The main view is passed as IMainViewEvents, so tests call its menu commands
                // directly.
                test(services, loader, loader.MainView);
            }
            finally
            {
                // Logout and Close run even when the test body throws.
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                loader.MainView.Close();
            }
        }

        private static string[] Captions(TreeList list)
        {
            // Messages are pumped first so pending updates reach the tree; nodes without
            // TreeNodeData are left out.
            AutomationScreensFixture.Pump();
            return list.NodesIterator.All.Select(n => (n.Tag as TreeNodeData)?.Caption).Where(c => c != null).ToArray();
        }

        /// <summary>Fills the dialog's text boxes (name, text, ...) and answers OK.</summary>
        private static void Ok(Form dialog, params string[] texts)
        {
            // texts holds pairs of field name and text, so ("txtName", "John Smith") sets one
            // field.
            for (var i = 0; i < texts.Length; i += 2)
            {
                AutomationScreensFixture.Find<TextEdit>(dialog, texts[i]).Text = texts[i + 1];
            }
            ((IDialogEvents)AutomationScreensFixture.Find<BaseView>(dialog).EventsHandler).OnOkCommand();
        }

        /// <summary>Focuses the list's row of the object.</summary>
        private static void Focus(IBaseViewPresenter list, int id)
        {
            // The row is found the same way Delete finds it, by the row object's ID property.
            var grid = AutomationScreensFixture.Find<DevExpress.XtraGrid.GridControl>((Control)list.View);
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(r => Equals(view.GetRow(r)?.GetType().GetProperty("ID").GetValue(view.GetRow(r)), id));
            AutomationScreensFixture.Pump();
        }

        /// <summary>
        /// This reads the private treeList field declared on the framework's TreeView.
        /// </summary>
        private static TreeList TreeList(Control tree) =>
            (TreeList)typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetField("treeList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);

        private static void ExpandAll(TreeList list, int level)
        {
            // Each round expands every closed node that has children at or above the level, then
            // pumps so the new children appear, until a round finds none.
            for (var closed = Closed(list, level); closed.Count > 0; closed = Closed(list, level))
            {
                closed.ForEach(n => n.Expanded = true);
                AutomationScreensFixture.Pump();
            }
        }

        /// <summary>
        /// Nodes without a Tag are skipped; Level counts from 0 at the roots.
        /// </summary>
        private static List<TreeListNode> Closed(TreeList list, int level) =>
            list.NodesIterator.All.Where(n => n.Tag != null && !n.Expanded && n.Nodes.Count > 0 && n.Level <= level).ToList();

        /// <summary>The menu the node's right click shows (not shown on screen).</summary>
        private static PopupMenu Menu(Control tree, TreeList list, TreeListNode node)
        {
            // The handler records the menu that is about to open and cancels it, so nothing
            // appears on screen.
            PopupMenu shown = null;
            System.ComponentModel.CancelEventHandler handler = (s, e) => { shown = (PopupMenu)s; e.Cancel = true; };
            // This gathers every PopupMenu held in the private fields of the view's type and its
            // base type, including menus stored as dictionary values.
            var menus = new[] { tree.GetType(), tree.GetType().BaseType }.SelectMany(t => t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic)).Select(f => f.GetValue(tree))
                .SelectMany(v => v is System.Collections.IDictionary d ? d.Values.Cast<object>() : new[] { v }).OfType<PopupMenu>().ToList();
            menus.ForEach(m => m.BeforePopup += handler);
            try
            {
                // The node is focused first so the tree treats it as current when the menu is
                // built.
                list.FocusedNode = node;
            }
            catch (NullReferenceException)
            {
                // the stand-in's tree may refuse to focus a node its folder reloaded meanwhile: the node is selected
                Raise(tree, node, v => v.OnSelect());
            }
            // Raising OnContextMenu through OnNodeEvent makes the tree pick the node's menu and
            // try to pop it up.
            Raise(tree, node, v => v.OnContextMenu());
            // The handlers are removed so menus opened later behave normally; shown stays null if
            // no menu tried to open.
            menus.ForEach(m => m.BeforePopup -= handler);
            return shown;
        }

        /// <summary>
        /// This invokes the tree's private OnNodeEvent with the node and the action to run on its
        /// node view.
        /// </summary>
        private static void Raise(Control tree, TreeListNode node, Action<BaseTreeNodeView> raise) =>
            typeof(Dratara.Presentation.WindowsForms.TreeView.Core.TreeView).GetMethod("OnNodeEvent", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tree, new object[] { node, raise });

        /// <summary>
        /// lblError is a private field of BaseView, read here from the tree view.
        /// </summary>
        private static bool ErrorShown(Control tree) =>
            ((Control)typeof(BaseView).GetField("lblError", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree)).Visible;

        /// <summary>The presenter of the type driving a view within the root.</summary>
        private static T Presenter<T>(Control root) where T : class =>
            root.Controls.Cast<Control>().Select(c => (c as BaseView)?.EventsHandler as T ?? Presenter<T>(c)).FirstOrDefault(p => p != null);

        /// <summary>Runs the command; works the modal dialog it shows, once on screen.</summary>
        private static void RunDialog(Action command, Action<Form> work)
        {
            // The ticks run inside the modal loop that command starts; the last visible modal form
            // is treated as the dialog.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dialog != null)
                {
                    // The timer is stopped before work, so a dialog opened by work itself is not
                    // handed to it again.
                    timer.Stop();
                    work(dialog);
                }
            };
            timer.Start();
            // command blocks until the dialog closes; if it shows no dialog, it returns and the
            // timer is disposed before any tick.
            command();
            timer.Dispose();
        }
    }
}
