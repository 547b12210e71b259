using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// The navigation pane's trees as the program joins them: 062's tree view, its presenter of 047 with the node
    /// presenters of 048, the data services of the application's container on a migrated database.
    /// </summary>
    public class NavigationPaneTests : IClassFixture<MigratedDatabase>
    {
        private readonly ServiceContainer _services = new ServiceContainer();
        private readonly IEventLogProxyService _eventLog;

        public NavigationPaneTests(MigratedDatabase database)
        {
            IUnityContainer container = new UnityContainer();
            container.AddNewExtension<Interception>();
            container.AddNewExtension<DataContextExtension>();
            container.AddNewExtension<DataRepositoriesExtension>();
            container.AddNewExtension<DataServicesExtension>();
            container.AddNewExtension<AuthorizationServiceExtension>();
            container.AddNewExtension<LicensingServiceExtension>();
            container.AddNewExtension<ConfigurationManagerExtension>();
            container.RegisterInstance<IConfigurationManager>(database.ConfigurationManager);
            container.RegisterType<IServerProxy, UnityServerProxy>(new ContainerControlledLifetimeManager());
            container.RegisterType<ISessionManager, SessionManager>();
            container.RegisterInstance<IDataContextFactory>(container.Resolve<IRacsDataContextFactory>());
            container.RegisterInstance<IOperatorProxyService>(container.Resolve<IRacsOperatorsService>());
            var serverProxy = container.Resolve<IServerProxy>();
            _services.AddService<IServerProxy>(serverProxy);
            ViewServicesCache.LookAndFeelService = new LookAndFeelService();
            ViewServicesCache.SystemImageService = new VisoImageService(ViewServicesCache.LookAndFeelService);
            _services.AddService<ISystemImageService>(ViewServicesCache.SystemImageService);
            _eventLog = serverProxy.GetService<IEventLogProxyService>();
        }

        [Fact]
        public void The_event_tree_shows_the_filter_folders_and_lists_the_operators_filters_when_their_folder_opens()
        {
            _eventLog.InsertFilter(new EventLogFilter { Name = "Doors" });
            _eventLog.InsertFilter(new EventLogFilter { Name = "All alarms", GlobalEntity = true });
            var presenter = EventTreeViewPresenter.PresenterCreatorCallback(_services, null);
            var view = new Views.EventTreeView();
            presenter.View = view;
            var form = new Form();
            form.Controls.Add(view);
            form.Show();
            Pump();

            var tree = Find<TreeList>(view);
            var folders = tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().ToList();
            Assert.Equal(2, folders.Count);
            var userFolder = folders[1];
            userFolder.Expanded = true;
            Pump();

            var filters = userFolder.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Select(n => (TreeNodeData)n.Tag).ToList();
            Assert.Contains(filters, f => f.Caption.EndsWith("Doors"));
            Assert.DoesNotContain(filters, f => f.Caption.EndsWith("All alarms"));
            form.Close();
        }

        private static T Find<T>(Control root) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                var found = child as T ?? Find<T>(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static void Pump()
        {
            for (var i = 0; i < 10; i++)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }
    }
}
