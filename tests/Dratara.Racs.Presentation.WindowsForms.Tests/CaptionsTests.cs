/*
 * Checks user-visible captions in the main window: the navigation pane's groups, the communication
 * servers document's tabs, toolbar and popup items, a list column's display text and dialog field
 * captions. Each test opens the window through OpenMainWindow and, in finally, logs the server
 * session out and closes it. AssertCaptions is the shared rule: a caption passes only when it is
 * not blank and is not among the names Names gathers from the view, namely its descendants' names
 * and type names and the view's own field names, so a caption left at a control or field name
 * fails. Item and Descendants reach private bar items and nested controls by reflection and
 * recursion.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Data;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.NavigationView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// The captions the presenters set through their views' localizable elements, in the main window as the program opens it.
    /// </summary>
    public class CaptionsTests : IClassFixture<AutomationScreensFixture>
    {
        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// The operator the IApp proxy returns and that CommandPermissionCache is initialised
            /// for.
            /// </summary>
            public static readonly Dratara.Domain.Security.Entities.Operator Operator = new Dratara.Domain.Security.Entities.Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                // Only the CurrentOperator getter answers; every other member of the proxy returns
                // null.
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly AutomationScreensFixture _fixture;

        public CaptionsTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void The_communication_servers_tabs_and_the_navigation_panes_groups_each_have_a_caption_that_names_no_control()
        {
            // The container comes back through the out parameter so the test can reach the
            // presenter manager.
            var window = OpenMainWindow(out var services);
            try
            {
                // The navigation presenter is fetched with a null key and its view cast to the
                // concrete class to reach navBarControl.
                var pane = (Views.SystemNavigationView)services.GetService<IViewPresenterManager>().GetPresenterInstance<ISystemNavigationViewPresenter>(null).View;
                var groups = pane.navBarControl.Groups.Cast<NavBarGroup>().ToList();
                // Exactly seven groups are expected; adding or removing one changes this count.
                Assert.Equal(7, groups.Count);
                AssertCaptions(groups.Select(g => g.Caption), Names(pane));

                // The ribbon is a private field of MainView, read by reflection to click its items
                // by name.
                var ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(Views.MainView).GetField("ribbon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                ribbon.Items.Cast<BarItem>().Single(i => i.Name == "btnShowCommunicaitionServers").PerformClick();
                AutomationScreensFixture.Pump();
                // Every open form's descendants are searched because the document may sit in any
                // child; Distinct drops a control reached twice and Single fails unless one
                // remains.
                var document = System.Windows.Forms.Application.OpenForms.Cast<Form>().SelectMany(Descendants).OfType<Views.Common.CommunicationServerMasterDetailsView>().Distinct().Single();
                var tabs = document.TabGroup.TabPages.Cast<DevExpress.XtraLayout.LayoutGroup>().ToList();
                // Eleven tabs are expected; each must have a caption that is not one of the
                // document's names.
                Assert.Equal(11, tabs.Count);
                AssertCaptions(tabs.Select(t => t.Text), Names(document));
                // what the view sets itself stays
                Assert.Equal("Details", tabs[0].Text);
                // the Processes tab's Stop reads its caption as its Start does
                tabs.ForEach(t => { document.TabGroup.SelectedTabPage = t; AutomationScreensFixture.Pump(); });
                // The processes view is searched for only after every tab has been selected in
                // turn.
                var processes = Descendants(document).OfType<Common.Views.CommunicationServerProcessListView>().Single();
                AssertCaptions(new[] { "_startCommandToolbarItem", "_stopCommandToolbarItem", "_stopCommandPopupMenuItem" }.Select(f => Item(processes, f).Caption), Names(processes));
            }
            finally
            {
                // Logging out before closing leaves the shared server session without an operator
                // for the next test's login.
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                window.Close();
            }
        }

        /// <summary>The main window as the program opens it, the administrator logged in.</summary>
        private Form OpenMainWindow(out ServiceContainer services)
        {
            services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            // The server session logs in operator 1 as the server stores it, while the permission
            // cache is built for LoggedIn.Operator from the operator and role services, so
            // commands get permissions computed as the program computes them.
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            // The program's own loader from its creator callback is used, cast to ViewLoader to
            // reach MainView.
            var loader = (ViewLoader)ViewLoader.CreatorCallback(services);
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            new MainViewPresenter(services, null).ShowView();
            var window = loader.MainView;
            window.Show();
            AutomationScreensFixture.Pump();
            return window;
        }

        [Fact]
        public void The_lists_buttons_the_galaxy_documents_tab_and_the_floors_controller_column_read_what_they_show()
        {
            // The data chain is server, controller server, controller, floor; it is stored before
            // the window opens so the lists show it.
            var server = _fixture.Store(new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Captions server" });
            var controllers = _fixture.Store(new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Captions controllers", CommunicationServerID = server.ID });
            var otis = _fixture.Store(new Racs.Domain.MainModule.Entities.VirtualController { Name = "Otis bank", Type = Racs.Domain.MainModule.Entities.VirtualControllerTypes.OTIS_VIRTUAL_CONTROLLER,
                VirtualControllerServerID = controllers.ID });
            var floor = _fixture.Store(new Racs.Domain.MainModule.Entities.Floor { Name = "Roof", FloorNumber = 9, VirtualControllerID = otis.ID });
            var window = OpenMainWindow(out var services);
            try
            {
                var ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(Views.MainView).GetField("ribbon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                // Clicks a ribbon item by name, pumps, and returns the single view of type T found
                // across all open forms.
                T Open<T>(string button) where T : Control
                {
                    ribbon.Items.Cast<BarItem>().Single(i => i.Name == button).PerformClick();
                    AutomationScreensFixture.Pump();
                    return System.Windows.Forms.Application.OpenForms.Cast<Form>().SelectMany(Descendants).OfType<T>().Distinct().Single();
                }
                var commands = Open<Views.Common.CompositeCommandListView>("btnCompositeCommand");
                AssertCaptions(new[] { Item(commands, "_executeCommandToolbarItem").Caption, Item(commands, "_executeCommandPopupMenuItem").Caption }, Names(commands));
                var networks = Open<Views.NetworkListView>("btnNetworks");
                AssertCaptions(new[] { Item(networks, "_enrollDevicesPopupMenuItem").Caption }, Names(networks));
                var galaxy = Open<Views.AlarmSystemVirtualTerminalMasterDetailsView>("btnGalaxyTerminal");
                // The document's form caption must equal the plural name from the domain's
                // localization resources.
                Assert.Equal(Racs.Domain.MainModule.Localization.SystemObjectNames.GalaxyVirtualTerminalPlural, galaxy.FindForm().Text);
                var floors = (DevExpress.XtraGrid.Views.Grid.GridView)AutomationScreensFixture.Find<DevExpress.XtraGrid.GridControl>(Open<Views.FloorListView>("btnOtisFloors")).MainView;
                // Other floors may exist, so the row is found by the stored floor's ID; Single
                // fails if it is missing or repeated.
                var row = Enumerable.Range(0, floors.RowCount).Single(r => ((Racs.Domain.MainModule.Entities.Floor)floors.GetRow(r)).ID == floor.ID);
                // The controller column must show the controller's name, not its numeric ID.
                Assert.Equal("Otis bank", floors.GetRowCellDisplayText(row, "VirtualControllerID"));
                // the OTIS terminal add and the security scenario definition edit dialogs caption their fields
                string Caption(Control view, string field)
                {
                    var input = AutomationScreensFixture.Find<Control>(view, field);
                    // The input may sit inside nested panels, so its parents are climbed until the
                    // LayoutControl that owns its layout item.
                    var layout = input.Parent;
                    while (!(layout is DevExpress.XtraLayout.LayoutControl))
                    {
                        layout = layout.Parent;
                    }
                    // the caption drawn: none where the layout left it no room
                    var item = ((DevExpress.XtraLayout.LayoutControl)layout).GetItemByControl(input);
                    // TextBounds is non-public and read by reflection; a zero width means no
                    // caption is drawn, and the empty string returned then fails AssertCaptions.
                    var room = (System.Drawing.Rectangle)item.GetType().GetProperty("TextBounds", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item);
                    return room.Width > 0 ? item.Text : string.Empty;
                }
                var captions = new List<string>();
                var definition = _fixture.Store(new Racs.Domain.MainModule.Entities.SecurityScenarioDefinition { Name = "Captions flood", Enabled = true });
                AutomationScreensFixture.RunDialog(new Racs.Application.Presenters.StandardView.SecurityScenarioDefinitionEditViewPresenter(services, null),
                    new Dratara.Application.Presenters.StandardView.Core.EditViewParameters { Id = definition.ID }, view => captions.AddRange(new[] { "txtName", "txtDescription" }.Select(f => Caption(view, f))));
                AutomationScreensFixture.RunDialog(new Racs.Application.Presenters.StandardView.OtisVirtualTerminalAddViewPresenter(services, null),
                    new Dratara.Application.Presenters.StandardView.Core.AddViewParameters { Id = otis.ID }, view => captions.AddRange(new[] { "txtName", "txtAddress" }.Select(f => Caption(view, f))));
                // Two fields per dialog make four; fewer means a callback did not run.
                Assert.Equal(4, captions.Count);
                // An empty name set makes this check blankness only.
                AssertCaptions(captions, new HashSet<string>());
            }
            finally
            {
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                window.Close();
            }
        }

        [Fact]
        public void The_authentication_policy_add_dialog_captions_its_lcd_message_whose_key_the_resources_spell_otherwise()
        {
            var window = OpenMainWindow(out var services);
            try
            {
                string caption = null;
                // Empty AddViewParameters open the dialog for a new item; the caption is read from
                // the layout item's Text.
                AutomationScreensFixture.RunDialog(new Racs.Application.Presenters.StandardView.AuthenticationPolicyAddViewPresenter(services, null),
                    new Dratara.Application.Presenters.StandardView.Core.AddViewParameters(), view => caption = AutomationScreensFixture.Find<DevExpress.XtraLayout.LayoutControl>(view)
                        .GetItemByControl(AutomationScreensFixture.Find<Control>(view, "txtLcdMessage")).Text);
                AssertCaptions(new[] { caption }, new HashSet<string>());
            }
            finally
            {
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                window.Close();
            }
        }

        /// <summary>
        /// Walks from the runtime type through its base types because GetField with NonPublic does
        /// not return private fields declared on a base class; returns null when no level has the
        /// field, and the callers' Caption then throws.
        /// </summary>
        private static BarItem Item(Control view, string field)
        {
            for (var type = view.GetType(); type != null; type = type.BaseType)
            {
                var item = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic);
                if (item != null)
                {
                    return (BarItem)item.GetValue(view);
                }
            }
            return null;
        }

        private static void AssertCaptions(IEnumerable<string> captions, ISet<string> names)
        {
            // The failure message carries the caption, so a blank or control-named caption is
            // shown in the test output.
            Assert.All(captions, caption => Assert.False(string.IsNullOrWhiteSpace(caption) || names.Contains(caption), "caption '" + caption + "'"));
        }

        /// <summary>The names of the view's controls and classes, its own and its children's.</summary>
        private static ISet<string> Names(Control view)
        {
            var controls = Descendants(view).ToList();
            var names = new HashSet<string>(controls.Select(c => c.Name).Concat(controls.Select(c => c.GetType().Name)));
            // Each level up to, but not including, Control adds only its own declared fields, so a
            // caption equal to a field such as txtName is caught wherever the field is declared.
            for (var type = view.GetType(); type != typeof(Control); type = type.BaseType)
            {
                names.UnionWith(type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Select(f => f.Name));
            }
            return names;
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            // Yields each child followed by all of its descendants, depth first and lazily; the
            // control passed in is not itself included.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }
    }
}
