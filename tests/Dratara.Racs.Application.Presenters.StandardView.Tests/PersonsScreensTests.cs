using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The screens of the users (persons, groups, visitors, assets) as the program joins them: the presenters, the
    /// WinForms views of 059+062 the view loader finds for them, and the data services on a migrated database.
    /// </summary>
    public class PersonsScreensTests : IClassFixture<MigratedDatabase>
    {
        private readonly ServiceContainer _services = new ServiceContainer();

        private class TestViewLoader : Racs.Presentation.WindowsForms.Common.RacsBaseViewLoader
        {
        }

        public PersonsScreensTests(MigratedDatabase database)
        {
            IUnityContainer container = new UnityContainer();
            container.AddNewExtension<Interception>();
            container.AddNewExtension<DataContextExtension>();
            container.AddNewExtension<DataRepositoriesExtension>();
            container.AddNewExtension<DataServicesExtension>();
            container.AddNewExtension<AuthorizationServiceExtension>();
            container.AddNewExtension<LicensingServiceExtension>();
            container.AddNewExtension<MC16CommunicationExtension>();
            container.AddNewExtension<ConfigurationManagerExtension>();
            container.AddNewExtension<ExportAndImportExtension>();
            container.RegisterInstance<IConfigurationManager>(database.ConfigurationManager);
            container.RegisterType<IServerProxy, UnityServerProxy>(new ContainerControlledLifetimeManager());
            container.RegisterType<ISessionManager, SessionManager>();
            container.RegisterInstance<IDataContextFactory>(container.Resolve<IRacsDataContextFactory>());
            container.RegisterInstance<IOperatorProxyService>(container.Resolve<IRacsOperatorsService>());
            container.RegisterInstance<IOrganizationProxyService>(container.Resolve<IRacsOrganizationsService>());
            _services.AddService<IServerProxy>(container.Resolve<IServerProxy>());
            _services.AddService<IViewLoader>(new TestViewLoader());
        }

        private T Service<T>() where T : class
        {
            return _services.GetService<IServerProxy>().GetService<T>();
        }

        /// <summary>
        /// Runs the dialog a presenter shows, handing each dialog form that comes up (the first, then those it opens)
        /// to the steps in turn.
        /// </summary>
        private static void RunDialog(Action show, params Action<Form>[] steps)
        {
            var next = 0;
            Form handled = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (form == null || form == handled || next == steps.Length)
                {
                    return;
                }
                handled = form;
                steps[next++](form);
            };
            timer.Start();
            show();
            timer.Dispose();
            Assert.Equal(steps.Length, next);
        }

        private static T Find<T>(Control root, string name = null) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                if (child is T found && (name == null || found.Name == name))
                {
                    return found;
                }
                var inner = Find<T>(child, name);
                if (inner != null)
                {
                    return inner;
                }
            }
            return null;
        }

        [Fact]
        public void TheGroupsEditDialogShowsTheGroupAndStoresWhatTheOperatorTyped()
        {
            var groups = Service<IAccessUserGroupProxyService>();
            var id = groups.Insert(new AccessUserGroup { Name = "Staff", Description = "All staff" });
            object result = null;
            string shown = null;

            RunDialog(() => new AccessUserGroupEditViewPresenter(_services, null).ShowDialog(r => result = r, new EditViewParameters { Id = id }),
                form =>
                {
                    Assert.NotNull(Find<Racs.Presentation.WindowsForms.Views.AccessUserGroupEditView>(form));
                    shown = Find<TextEdit>(form, "txtGroupName").Text;
                    Find<TextEdit>(form, "txtGroupName").Text = "Office staff";
                    Find<SimpleButton>(form, "btnOK").PerformClick();
                });

            Assert.Equal("Staff", shown);
            Assert.Equal(EditViewDialogResult.Success, result);
            Assert.Equal("Office staff", groups.GetById(id).Name);
            Assert.Equal("All staff", groups.GetById(id).Description);
        }
    }
}
