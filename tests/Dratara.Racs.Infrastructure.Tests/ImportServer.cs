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
    /// them for the import: its data context, repository, authorization and licensing extensions,
    /// the data services and mappers the import commands ask for (as its data services and import
    /// extensions register them), the import command factory and the server proxy; the built-in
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
            container.AddNewExtension<AuthorizationServiceExtension>();
            container.AddNewExtension<LicensingServiceExtension>();

            container.RegisterType<IAccessUserGroupProxyService, AccessUserGroupsService>(new ContainerControlledLifetimeManager(), new Interceptor<InterfaceInterceptor>());
            container.RegisterType<IAccessUserPersonProxyService, AccessUserPersonsService>(new ContainerControlledLifetimeManager(),
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());
            container.RegisterType<IAccessUserAssetProxyService, AccessUserAssetsService>(new ContainerControlledLifetimeManager(), new Interceptor<InterfaceInterceptor>());
            container.RegisterType<IAccessCredentialProxyService, AccessCredentialsService>(new ContainerControlledLifetimeManager(), new Interceptor<InterfaceInterceptor>());
            container.RegisterType<ICredentialAuthenticationFactorTypeProxyService, CredentialAuthenticationFactorTypesService>(new ContainerControlledLifetimeManager(),
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());
            container.RegisterType<IAccessRightsProxyService, AccessRightsesService>(new ContainerControlledLifetimeManager(), new Interceptor<InterfaceInterceptor>());
            container.RegisterType<IAccessRightsGroupProxyService, AccessRightsGroupsService>(new ContainerControlledLifetimeManager(), new Interceptor<InterfaceInterceptor>());
            container.RegisterType<ICustomFieldDefinitionProxyService, CustomFieldDefinitionsService>(new ContainerControlledLifetimeManager(), new Interceptor<InterfaceInterceptor>());
            container.RegisterType<IRacsOperatorsService, RacsOperatorsService>(new ContainerControlledLifetimeManager(), new Interceptor<InterfaceInterceptor>());
            container.RegisterType<IRacsOrganizationsService, RacsOrganizationsService>(new ContainerControlledLifetimeManager(),
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());
            container.RegisterType<ISystemParametersService, SystemParametersService>(new ContainerControlledLifetimeManager());
            container.RegisterType<IUniversalDictionaryItemProxyService, UniversalDictionaryItemService>(new ContainerControlledLifetimeManager(), new Interceptor<InterfaceInterceptor>());
            container.RegisterType<IDirectoryServiceAttributeProxyService, DirectoryServiceAttributeService>(new ContainerControlledLifetimeManager(), new Interceptor<InterfaceInterceptor>());

            container.RegisterType<IAccessUserAssetTypeProxyService, AccessUserAssetTypesService>(new ContainerControlledLifetimeManager(), new Interceptor<InterfaceInterceptor>());
            container.RegisterType<IOperatorActivityLogProxyService, OperatorActivityLogsService>(new ContainerControlledLifetimeManager(), new Interceptor<InterfaceInterceptor>());

            container.RegisterType<IGroupMapper, GroupMapper>();
            container.RegisterType<IAssetMapper, AssetMapper>();
            container.RegisterType<IAssetTypeMapper, AssetTypeMapper>();
            container.RegisterType<IVisitorMapper, VisitorMapper>();
            container.RegisterType<IFactorTypeMapper, FactorTypeMapper>();
            container.RegisterType<IPersonMapper, PersonMapper>();
            container.RegisterType<ICredentialMapper, CredentialMapper>();
            container.RegisterType<IFactorMapper, FactorMapper>();
            container.RegisterType<IImportCommandFactory, ImportCommandFactory>();
            container.RegisterType<IServerProxy, UnityServerProxy>(new ContainerControlledLifetimeManager());
            container.RegisterInstance<IDataContextFactory>(container.Resolve<IRacsDataContextFactory>());
            container.RegisterInstance<IOperatorProxyService>(container.Resolve<IRacsOperatorsService>());

            var authorization = container.Resolve<IAuthorizationService>();
            authorization.Login(authorization.GetOperator(RacsDatabaseInitialData.AdminLogin, RacsDatabaseInitialData.AdminInitialPassword));
            ServerProxy = container.Resolve<IServerProxy>();
        }

        public IServerProxy ServerProxy { get; private set; }
    }
}
