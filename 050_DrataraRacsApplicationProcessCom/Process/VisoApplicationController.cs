using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Process.Core;
using Dratara.Application.Process.Core.ProcessController.Controller;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Migration;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Infrastructure.Data.Cache;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Process.Common
{
    /// <summary>
    /// The process controller of the access-control program: the steps of its start on the data
    /// layer (configured database, its schema, the value lists, the operator's login), the
    /// monitors the main window follows, and the event log entries flagged for the operator, which
    /// it shows as alerts when the program is idle. A database is a lite one when its system
    /// parameter "LiteDatabase" says so.
    /// </summary>
    public abstract class VisoApplicationController : ApplicationController, IVisoApplicationControllerActions, IEventLogObserver
    {
        private const string LiteDatabaseParameterName = "LiteDatabase";

        private readonly List<EventLogEntry> _recentAlerts = new List<EventLogEntry>();

        protected VisoApplicationController(IServiceProvider services)
            : base(services)
        {
        }

        protected IServerProxy ServerProxy
        {
            get { return Services.GetService<IServerProxy>(); }
        }

        protected override IApplicationState CreateApplicationCheckingDatabaseSchemaState() => new VisoApplicationCheckingDatabaseSchemaState(this, this);

        protected override IApplicationState CreateApplicationSplashLoadingModulesState() => new VisoApplicationSplashLoadingModulesState(this, this);

        protected override IApplicationState CreateApplicationOperatorLoginState() => new VisoApplicationOperatorLoginState(this, this);

        protected override IApplicationState CreateApplicationIdleState() => new VisoApplicationIdleState(this, this);

        protected override IApplicationState CreateApplicationInactiveState() => new VisoApplicationInactiveState(this, this);

        protected override IApplicationState CreateApplicationUnhandledExceptionState() => new VisoApplicationUnhandledExceptionState(this, this);

        #region Steps of the start

        /// <summary>The database is created or brought up to date first: the application reads its caches from it once this returns.</summary>
        public override bool Init()
        {
            return base.Init() && CheckDatabaseSchema();
        }

        /// <summary>The program's configuration names the database it works on.</summary>
        public override bool InitServerConfiguration()
        {
            try
            {
                return ServerProxy.GetService<IConfigurationManager>().ConnectionString != null;
            }
            catch (Exception exception)
            {
                Logger.Error("Server configuration: FAILED. Reason: " + exception.Message);
                return false;
            }
        }

        /// <summary>Creates the database's schema, or brings it up to date.</summary>
        public override bool CheckDatabaseSchema()
        {
            try
            {
                var migrator = ServerProxy.GetService<IDatabaseSchemaMigratorFactory>().Create();
                if (!migrator.IsSchemaUpToDate())
                {
                    migrator.Migrate();
                }
                return true;
            }
            catch (Exception exception)
            {
                Logger.Error(exception, "Database schema check: FAILED");
                GetViewLoader()?.ShowError(ApplicationProcessMessagesLocalization.DatabaseCreateErrorText + Environment.NewLine + exception.Message);
                return false;
            }
        }

        /// <summary>Reads the value lists the screens offer.</summary>
        public override bool LoadModules()
        {
            try
            {
                ListCache.Reload();
                return true;
            }
            catch (Exception exception)
            {
                Logger.Error("Loading modules: FAILED. Reason: " + exception.Message);
                return false;
            }
        }

        /// <summary>The login dialog logs the operator in; the start goes on when someone is logged in.</summary>
        public override bool LoginOperator()
        {
            var loginViewPresenter = GetViewPresenterManager().CreatePresenterInstance<ILoginViewPresenter>();
            loginViewPresenter.ShowDialog(null);
            return ServerProxy.GetService<IAuthorizationService>().CurrentOperator != null;
        }

        public bool IsLiteDatabase
        {
            get
            {
                bool isLite;
                var parameter = ServerProxy.GetService<ISystemParametersService>().GetByName(LiteDatabaseParameterName);
                return parameter != null && bool.TryParse(parameter.Value, out isLite) && isLite;
            }
        }

        public bool ShowLiteDatabaseLoadingWarning()
        {
            return GetViewLoader().QueryConfirmation(ApplicationProcessMessagesLocalization.LoadVisoLiteDatabaseInStandardVersionConfirmationMessage, null);
        }

        /// <summary>
        /// The data layer doesn't write system parameters, so the lite mark stays: the warning
        /// comes again at the next start.
        /// </summary>
        public void MarkDatabaseAsOpenInStandardVersion()
        {
            Logger.Info("Lite database opened in the standard version");
        }

        #endregion

        #region Monitors

        /// <summary>Starts the monitors of the event log, the activity log, the database, the controllers and the synchronization.</summary>
        public void InitNotificationTimers()
        {
            Start("EventLog observer", () => EventLogChangesNotifier.Instance.Start());
            Start("Operator activity log observer", () => OperatorActivityLogChangesNotifier.Instance.Start());
            Start("Context state observer", () => ContextStateNotifier.Instance.Start());
            Start("Access controllers state observer", () => AccessControllerStateChangesNotifier.Instance.Start());
            Start("Synchronization status observer", SynchronizationStatusNotifier.Start);
        }

        public void StartEventActionsMonitor()
        {
            Start("Event actions monitor", () => EventClientActionsNotifier.Instance.ReloadEventActionsCache().Wait());
        }

        private void Start(string monitor, Action start)
        {
            try
            {
                start();
                Logger.Info(monitor + " starting: SUCCESS");
            }
            catch (Exception exception)
            {
                Logger.Error(monitor + " starting: FAIL. Reason: " + exception.Message);
            }
        }

        #endregion

        #region Alerts: event log entries flagged for the operator

        public void InitEventLogFlagMonitor()
        {
            ClearListOfRecentAlertsToShow();
        }

        public void RegisterEventLogFlagMonitorObserver()
        {
            EventLogChangesNotifier.Instance.RegisterObserver(this);
        }

        public void Update(IList<EventLogEntry> newEntries)
        {
            var @operator = ServerProxy?.GetService<IAuthorizationService>()?.CurrentOperator;
            if (@operator == null)
            {
                return;
            }
            lock (_recentAlerts)
            {
                _recentAlerts.AddRange(newEntries.Where(entry => entry.HasFlagFor(@operator.ID)));
            }
        }

        public void ShowRecentAlerts()
        {
            List<EventLogEntry> alerts;
            lock (_recentAlerts)
            {
                alerts = _recentAlerts.ToList();
                _recentAlerts.Clear();
            }
            if (alerts.Count > 0)
            {
                GetViewLoader()?.ShowInfo(string.Join(Environment.NewLine, alerts.Select(alert => alert.EventName)));
            }
        }

        public void ClearListOfRecentAlertsToShow()
        {
            lock (_recentAlerts)
            {
                _recentAlerts.Clear();
            }
        }

        #endregion
    }
}
