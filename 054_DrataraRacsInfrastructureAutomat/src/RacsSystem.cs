/*
 * Builds and runs the automation entry point. A static factory fills a Unity container with the
 * data, API, authorization and licensing extensions, pins a few shared instances, sets up the
 * static object mapper and returns the container's single RacsSystem. A caller may then swap in
 * its own connection string with WithDatabase, and Connect checks the license before looking up
 * and logging in an operator. Each operator login reloads the list cache through an event
 * subscribed in the constructor. Disconnect or Dispose logs the operator out and then detaches
 * from the authorization service; the finalizer does no such cleanup.
 */
using System;
using AutoMapper;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using NLog;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.AuthorizationService.Impl;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.Data.EF.CodeFirst;
using Dratara.Infrastructure.Data.Migration;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Licensing.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Infrastructure.Data.Cache;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class RacsSystem : IRacsSystem, IDisposable
    {
        #region Constructors

        /// <summary>
        /// RacsSystem is resolved only at the very end, after every registration below is in place.
        /// </summary>
        public static IRacsSystem Build()
        {
            var container = new UnityContainer();
            container.AddNewExtension<Interception>();
            container.AddNewExtension<DataContextExtension>();
            container.AddNewExtension<DataRepositoriesExtension>();
            container.AddNewExtension<DataServicesExtension>();
            container.AddNewExtension<ApiServicesExtension>();
            container.AddNewExtension<AuthorizationServiceExtension>();
            container.AddNewExtension<LicensingServiceExtension>();
            container.RegisterType<IAccessMapLoaderService, AccessMapLoaderService>(new ContainerControlledLifetimeManager());
            // Container-controlled lifetime makes the container hand out one RacsSystem for its
            // whole life. Unity supplies the container itself for the constructor's
            // IUnityContainer parameter.
            container.RegisterType<IRacsSystem, RacsSystem>(new ContainerControlledLifetimeManager());
            // The data-context factory is resolved once and registered again under
            // IDataContextFactory, so code asking for either interface gets the same factory
            // object.
            var contextFactory = container.Resolve<IRacsDataContextFactory>();
            container.RegisterInstance<IDataContextFactory>(contextFactory);

            var authorizationData = container.Resolve<IAuthorizationService>();

            // The operators service is given the authorization service before it is registered as
            // IOperatorProxyService. Resolving that interface later returns this already wired
            // instance instead of building a new one.
            var racsOperatorsService = container.Resolve<IRacsOperatorsService>();
            racsOperatorsService.AuthorizationService = authorizationData;
            container.RegisterInstance<IOperatorProxyService>(racsOperatorsService);

            // As with operators, the organizations service is pinned as the instance behind
            // IOrganizationProxyService.
            var racsOrganizationsService = container.Resolve<IRacsOrganizationsService>();
            container.RegisterInstance<IOrganizationProxyService>(racsOrganizationsService);
            // The static mapper is process-wide, so these maps are set up again on every Build call.
            InitAutoMapper();

            // The configuration managers form a chain of three: the plain wrapper, an encrypting
            // wrapper around it, and a cached wrapper around that. Only the cached one is the
            // unnamed single default, so an unnamed resolve yields cached, then encrypting, then
            // plain reads.
            container.RegisterType<IConfigurationManager, ConfigurationManagerWrapper>("configurationManagerWrapper");
            container.RegisterType<IConfigurationManager, ConnectionStringEncryptingConfigurationManagerWrapper>("connectionStringEncryptingConfigurationManagerWrapper", new InjectionConstructor(new ResolvedParameter<IConfigurationManager>("configurationManagerWrapper")));
            container.RegisterType<IConfigurationManager, CachedConfigurationManagerWrapper>(new ContainerControlledLifetimeManager(), new InjectionConstructor(new ResolvedParameter<IConfigurationManager>("connectionStringEncryptingConfigurationManagerWrapper")));

            return container.Resolve<IRacsSystem>();
        }

        /// <summary>
        /// Defines the two maps used for credential and visitor conversions; the read methods of
        /// AccessCredentials rely on the first.
        /// </summary>
        private static void InitAutoMapper()
        {
            // Reset clears whatever configuration the static mapper had, so the Initialize call
            // below defines the complete set and drops any map added elsewhere through the static
            // mapper.
            Mapper.Reset();
            Mapper.Initialize(configuration =>
            {
                configuration.CreateMap<AccessCredential, CredentialData>();
                configuration.CreateMap<AccessUserVisitor, VisitorData>();
            });
        }

        /// <summary>
        /// All five dependencies are required and checked before any is stored, so a failed check
        /// never leaves an object with the login handler attached.
        /// </summary>
        public RacsSystem(IUnityContainer container, IAuthorizationService authorizationService,
            ILicenseValidator racsLicenseValidator, IDatabase database,
            ICommunication communication)
        {
            if (container == null)
            {
                throw new ArgumentNullException("container");
            }

            if (authorizationService == null)
            {
                throw new ArgumentNullException("authorizationService");
            }

            if (racsLicenseValidator == null)
            {
                throw new ArgumentNullException("racsLicenseValidator");
            }

            if (database == null)
            {
                throw new ArgumentNullException("database");
            }

            if (communication == null)
            {
                throw new ArgumentNullException("communication");
            }

            _container = container;
            _authorizationService = authorizationService;
            _racsLicenseValidator = racsLicenseValidator;
            _database = database;
            _communication = communication;

            // From here on every operator login triggers OnOperatorLogin; only
            // DisposeAuthorizationService removes the handler again.
            _authorizationService.OperatorLogin += OnOperatorLogin;
        }

        private void LicensingServiceHardwareDeviceDisconnected(object sender, EventArgs e)
        {
            DisposeAPI();
            throw new HardwareKeyDisconnectedException();
        }

        /// <summary>
        /// The lists service is resolved anew on each login and the shared ListCache is
        /// reinitialised with it, so the cache is rebuilt at every login, not only the first.
        /// </summary>
        private void OnOperatorLogin(object sender, OperatorLoginEventArgs e)
        {
            var listsService = _container.Resolve<IListsService>();
            ListCache.Init(listsService);
        }

        /// <summary>
        /// The finalizer passes false, so it only marks the object disposed and never logs out or
        /// touches the authorization service.
        /// </summary>
        ~RacsSystem()
        {
            Dispose(false);
        }

        public IDatabase Database
        {
            get
            {
                return _database;
            }
        }

        public ICommunication Communication
        {
            get
            {
                return _communication;
            }
        }

        /// <summary>
        /// After disposal this returns null, since DisposeAuthorizationService clears the field.
        /// </summary>
        public IAuthorizationService AuthorizationData
        {
            get
            {
                return _authorizationService;
            }
        }

        #endregion

        #region Fields

        private readonly IUnityContainer _container;
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Not readonly because disposal sets it to null.
        /// </summary>
        private IAuthorizationService _authorizationService;
        private readonly ILicenseValidator _racsLicenseValidator;
        private readonly IDatabase _database;
        private readonly ICommunication _communication;

        #endregion

        #region Public members

        /// <summary>
        /// The in-memory manager receives the caller's connection string and provider and is
        /// registered as the default IConfigurationManager. It takes the place of the cached chain
        /// from Build for later resolutions. Returning this lets the call be chained before
        /// Connect.
        /// </summary>
        public IRacsSystem WithDatabase(string connectionString, string providerName)
        {
            IConfigurationManager inMemoryConfigurationManager = new InMemoryDatabaseConfigurationManagerWrapper();
            inMemoryConfigurationManager.SetConnectionString(string.Empty, connectionString, providerName);
            _container.RegisterInstance(inMemoryConfigurationManager);
            return this;
        }

        /// <summary>
        /// The license is checked first and throws on any failing state, so no credentials are
        /// looked up without a license; only then is the operator fetched and logged in.
        /// </summary>
        public IRacsSystem Connect(string operatorName, string operatorPassword)
        {
            #region Check license

            CheckLicense();
            #endregion

            Operator op;

            try
            {
                op = _authorizationService.GetOperator(operatorName, operatorPassword);
            }
            catch (System.ServiceModel.FaultException)
            {
                throw new AuthorizationException();
            }

            if (op == null) throw new AuthorizationException();

            try
            {
                _authorizationService.Login(op);
                return this;
            }
            catch (OperatorAlreadyLoggedException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Unknown error. Error details: " + ex.Message);
            }
        }

        /// <summary>
        /// Each failing state leads to a helper that logs a warning and then throws a
        /// state-specific exception, while FullLicense only logs success. A state not listed in the
        /// switch falls through with neither log nor exception, and Connect goes on.
        /// </summary>
        private void CheckLicense()
        {
            var licenseState = _racsLicenseValidator.GetLicenseState();

            switch (licenseState.State)
            {
                case LicenseStates.FileNotFound:
                    LicenseFileNotFound();
                    break;
                case LicenseStates.CertificateNotFound:
                    LicenseCertificateNotFound();
                    break;
                case LicenseStates.CertificateNotValid:
                    LicenseCertificateNotValid();
                    break;
                case LicenseStates.LicenseFileCorrupted:
                    LicenseFileCorrupted();
                    break;
                case LicenseStates.DeviceKeyNotFound:
                    DeviceKeyNotFound();
                    break;
                case LicenseStates.DeviceKeyInvalid:
                    DeviceKeyInvalid();
                    break;
                case LicenseStates.SubscriptionExpired:
                    SubscriptionExpired();
                    break;
                case LicenseStates.TrialExpired:
                    TrialExpired();
                    break;
                case LicenseStates.FullLicense:
                    Valid();
                    break;
            }
        }

        /// <summary>
        /// Each failure helper logs before it throws, so the reason is recorded even if a caller
        /// higher up catches the exception.
        /// </summary>
        private static void LicenseFileNotFound()
        {
            LogLicenseFileNotFound();
            ThrowLicenseFileNotFound();
        }

        private static void LogLicenseFileNotFound()
        {
            _logger.Warn("License checking: FAILED. Reason - license file not found");
        }

        private static void ThrowLicenseFileNotFound()
        {
            throw new LicenseFileNotFoundException();
        }

        private static void LicenseCertificateNotFound()
        {
            LogLicenseCertificateNotFound();
            ThrowLicenseCertificateNotFound();
        }

        private static void LogLicenseCertificateNotFound()
        {
            _logger.Warn("License checking: FAILED. Reason - license certificate not found");
        }

        private static void ThrowLicenseCertificateNotFound()
        {
            throw new LicenseCertificateNotFoundException();
        }

        private static void LicenseCertificateNotValid()
        {
            LogLicenseCertificateNotValid();
            ThrowLicenseCertificateNotValid();
        }

        private static void LogLicenseCertificateNotValid()
        {
            _logger.Warn("License checking: FAILED. Reason - license certificate not valid");
        }

        private static void ThrowLicenseCertificateNotValid()
        {
            throw new LicenseCertificateNotValidException();
        }

        private static void LicenseFileCorrupted()
        {
            LogLicenseFileCorrupted();
            ThrowLicenseFileCorrupted();
        }

        private static void LogLicenseFileCorrupted()
        {
            _logger.Warn("License checking: FAILED. Reason - license file corrupted");
        }

        private static void ThrowLicenseFileCorrupted()
        {
            throw new LicenseFileCorruptedException();
        }

        private static void TrialExpired()
        {
            LogTrialExpired();
            ThrowTrialExpired();
        }

        private static void LogTrialExpired()
        {
            _logger.Warn("License checking: FAILED. Reason - trial period expired");
        }

        private static void ThrowTrialExpired()
        {
            throw new TrialExpiredException();
        }

        private static void DeviceKeyNotFound()
        {
            LogDeviceKeyNotFound();
            ThrowDeviceKeyNotFound();
        }

        private static void LogDeviceKeyNotFound()
        {
            _logger.Warn("License checking: FAILED. Reason - device key not found");
        }

        private static void ThrowDeviceKeyNotFound()
        {
            throw new DeviceKeyNotFoundException();
        }

        private static void DeviceKeyInvalid()
        {
            LogDeviceKeyInvalid();
            ThrowDeviceKeyInvalid();
        }

        private static void LogDeviceKeyInvalid()
        {
            _logger.Warn("License checking: FAILED. Reason - device key is invalid");
        }

        private static void ThrowDeviceKeyInvalid()
        {
            throw new InvalidDeviceKeyException();
        }

        private static void SubscriptionExpired()
        {
            LogSubscriptionExpired();
            ThrowSubscriptionExpired();
        }

        private static void LogSubscriptionExpired()
        {
            _logger.Warn("License checking: FAILED. Reason - subscription period expired");
        }

        private static void ThrowSubscriptionExpired()
        {
            throw new SubscriptionExpiredException();
        }

        /// <summary>
        /// This is the only outcome that returns normally, and it logs at Info level, while all
        /// failures log at Warn.
        /// </summary>
        private static void Valid()
        {
            LogLicenseIsValid();
        }

        private static void LogLicenseIsValid()
        {
            _logger.Info("License checking: SUCCEED");
        }

        /// <summary>
        /// Disconnect is simply Dispose: it logs the operator out and clears the authorization
        /// service, and a second call does nothing.
        /// </summary>
        public void Disconnect()
        {
            Dispose();
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// SuppressFinalize follows the full cleanup, so the finalizer does not run for an object
        /// already disposed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private bool IsDisposed;

        /// <summary>
        /// IsDisposed makes repeat calls harmless, since only the first call does any work. Only a
        /// call with disposing true reaches DisposeAPI.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
                if (disposing)
                {
                    DisposeAPI();
                }

                IsDisposed = true;
            }
        }

        /// <summary>
        /// Logout must come before DisposeAuthorizationService, because that step nulls the field
        /// LogoutOperator reads; reversing them would skip the logout. Any exception is logged as
        /// an error and not rethrown, and a failure in one step skips the steps after it.
        /// </summary>
        private void DisposeAPI()
        {
            // ACHTUNG: Don't change disposing order here!
            if (_container != null)
            {
                try
                {
                    LogoutOperator();
                    DisposeAuthorizationService();
                    DisposeLicensingService();
                    _logger.Info("RACS5 API closing: SUCCEED.");
                }
                catch (Exception exception)
                {
                    _logger.Error("RACS5 API closing: FAILED. Reason - " + exception.Message);
                }
            }
        }

        private void LogoutOperator()
        {
            // Logout is called only while an operator is logged in, so disposing without a prior
            // Connect skips it.
            if (_authorizationService != null && _authorizationService.CurrentOperator != null) _authorizationService.Logout();
        }

        private void DisposeAuthorizationService()
        {
            if (_authorizationService != null)
            {
                // Detaching the handler stops later logins on the service from reloading the list
                // cache through this object, and removes the service's reference to it.
                _authorizationService.OperatorLogin -= OnOperatorLogin;
                _authorizationService = null;
            }
        }

        private void DisposeLicensingService()
        {
        }

        #endregion
    }
}
