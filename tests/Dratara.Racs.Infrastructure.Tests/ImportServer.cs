using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Services;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.ImportAndExport;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Migrations;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Data.Tests;

namespace Dratara.Racs.Infrastructure.Tests
{
    /// <summary>
    /// The program's services on a database of its own, wired as the application object (045) wires
    /// them: its data context, repository, data services, authorization, licensing and import
    /// extensions (the mappers and the import command factory) and the server proxy; the built-in
    /// operator Admin logged in. No licence is installed.
    /// </summary>
    public sealed class ImportServer : MigratedDatabase
    {
        public ImportServer()
        {
            var container = new UnityContainer();
            container.AddNewExtension<Interception>();
            container.RegisterInstance<IConfigurationManager>(ConfigurationManager);
            container.AddNewExtension<DataContextExtension>();
            container.AddNewExtension<DataRepositoriesExtension>();
            container.AddNewExtension<DataServicesExtension>();
            container.AddNewExtension<AuthorizationServiceExtension>();
            container.AddNewExtension<LicensingServiceExtension>();
            container.AddNewExtension<ExportAndImportExtension>();
            container.RegisterType<IServerProxy, UnityServerProxy>(new ContainerControlledLifetimeManager());
            container.RegisterInstance<IDataContextFactory>(container.Resolve<IRacsDataContextFactory>());
            container.RegisterInstance<IOperatorProxyService>(container.Resolve<IRacsOperatorsService>());
            container.RegisterInstance<IOrganizationProxyService>(container.Resolve<IRacsOrganizationsService>());

            var authorization = container.Resolve<IAuthorizationService>();
            authorization.Login(authorization.GetOperator(RacsDatabaseInitialData.AdminLogin, RacsDatabaseInitialData.AdminInitialPassword));
            ServerProxy = container.Resolve<IServerProxy>();
        }

        public IServerProxy ServerProxy { get; private set; }
    }
}
