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
            public static readonly Dratara.Domain.Security.Entities.Operator Operator = new Dratara.Domain.Security.Entities.Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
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
            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(_fixture.ServerProxy.GetService<IOperatorProxyService>().GetById(1));
            CommandPermissionCache.Init(LoggedIn.Operator, _fixture.ServerProxy.GetService<IOperatorProxyService>(), _fixture.ServerProxy.GetService<IRoleProxyService>());
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            var loader = (ViewLoader)ViewLoader.CreatorCallback(services);
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            new MainViewPresenter(services, null).ShowView();
            var window = loader.MainView;
            window.Show();
            AutomationScreensFixture.Pump();
            try
            {
                var pane = (Views.SystemNavigationView)services.GetService<IViewPresenterManager>().GetPresenterInstance<ISystemNavigationViewPresenter>(null).View;
                var groups = pane.navBarControl.Groups.Cast<NavBarGroup>().ToList();
                Assert.Equal(7, groups.Count);
                AssertCaptions(groups.Select(g => g.Caption), Names(pane));

                var ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(Views.MainView).GetField("ribbon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                ribbon.Items.Cast<BarItem>().Single(i => i.Name == "btnShowCommunicaitionServers").PerformClick();
                AutomationScreensFixture.Pump();
                var document = System.Windows.Forms.Application.OpenForms.Cast<Form>().SelectMany(Descendants).OfType<Views.Common.CommunicationServerMasterDetailsView>().Distinct().Single();
                var tabs = document.TabGroup.TabPages.Cast<DevExpress.XtraLayout.LayoutGroup>().ToList();
                Assert.Equal(11, tabs.Count);
                AssertCaptions(tabs.Select(t => t.Text), Names(document));
                // what the view sets itself stays
                Assert.Equal("Details", tabs[0].Text);
            }
            finally
            {
                _fixture.ServerProxy.GetService<IAuthorizationService>().Logout();
                window.Close();
            }
        }

        private static void AssertCaptions(IEnumerable<string> captions, ISet<string> names)
        {
            Assert.All(captions, caption => Assert.False(string.IsNullOrWhiteSpace(caption) || names.Contains(caption), "caption '" + caption + "'"));
        }

        /// <summary>The names of the view's controls and classes, its own and its children's.</summary>
        private static ISet<string> Names(Control view)
        {
            var controls = Descendants(view).ToList();
            var names = new HashSet<string>(controls.Select(c => c.Name).Concat(controls.Select(c => c.GetType().Name)));
            for (var type = view.GetType(); type != typeof(Control); type = type.BaseType)
            {
                names.UnionWith(type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Select(f => f.Name));
            }
            return names;
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }
    }
}
