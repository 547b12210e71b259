/*
 * Hosts the program's start as a chain of states, and is itself both the state machine and the
 * actions object that every default state is built with. Run sets the first state. Each state's
 * entry calls its own Success or Failure, which set the next state, so the whole start runs inside
 * that one assignment until a state's entry leaves it waiting, such as idle or finished. Unhandled
 * exceptions and logouts enter states the same way.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Process.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Licensing.Validation;
using NLog;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Process.Core.ProcessController.Controller
{
    /// <summary>
    /// Base of the program's process controllers: the state machine of the start (server
    /// configuration, database schema, splash and modules, operator login, idle, inactive,
    /// unhandled exception, finished) and the licence read at the start. The subclass does the
    /// work of each step; the states can be replaced through the Create...State methods.
    /// </summary>
    public abstract class ApplicationController : IApplicationController, IApplicationControllerFSM, IApplicationControllerActions
    {
        /// <summary>
        /// Null until Run sets the first state, and set back to null by Init.
        /// </summary>
        private IApplicationState _currentState;
        /// <summary>
        /// Each state is built on first read by its property and then kept, so a state's fields,
        /// such as the login state's record of an earlier login, last as long as the controller.
        /// </summary>
        private IApplicationState _stateServerConfigurationInitializing;
        private IApplicationState _stateCheckingDatabaseSchema;
        private IApplicationState _stateSplashLoadingModules;
        private IApplicationState _stateOperatorLogin;
        private IApplicationState _stateIdle;
        private IApplicationState _stateInactive;
        private IApplicationState _stateUnhandledException;
        private IApplicationState _stateFinished;

        protected ApplicationController(IServiceProvider services)
        {
            Services = services;
            Logger = LogManager.GetLogger(GetType().FullName);
            // Starts empty so the splash, which is given LicenseInfo, has a value even when
            // CheckLicense is never called.
            LicenseInfo = LicenseInfo.Empty();
        }

        protected IServiceProvider Services { get; }

        protected Logger Logger { get; }

        /// <summary>The licence read by CheckLicense (empty when there is none).</summary>
        public LicenseInfo LicenseInfo { get; protected set; }

        protected IViewPresenterManager GetViewPresenterManager()
        {
            return Services.GetService<IViewPresenterManager>();
        }

        protected IViewLoader GetViewLoader()
        {
            return Services.GetService<IViewLoader>();
        }

        #region IApplicationController

        /// <summary>
        /// Reads the licence. Without one the program runs unlicensed (LicenseInfo empty); false only
        /// when the licence can't be read at all.
        /// </summary>
        public virtual bool CheckLicense()
        {
            try
            {
                // Any missing link (no proxy, no validator or no licence state) gives the empty
                // licence and still returns true.
                var licenseValidator = Services.GetService<IServerProxy>()?.GetService<ILicenseValidator>();
                LicenseInfo = licenseValidator?.GetLicenseState()?.LicenseInfo ?? LicenseInfo.Empty();
                return true;
            }
            catch (Exception exception)
            {
                // Only an exception gives false, and the licence is then reset to empty.
                Logger.Error("License check: FAILED. Reason: " + exception.Message);
                LicenseInfo = LicenseInfo.Empty();
                return false;
            }
        }

        public virtual bool Init()
        {
            // Sets the field directly, so the old state's StateExit doesn't run.
            _currentState = null;
            return true;
        }

        public virtual bool Run(object parameters)
        {
            // The start runs inside this assignment. With the default states, a login leaves the
            // process idle and gives true, while a login given up falls to the base Failure,
            // reaches finished and gives false.
            CurrentState = StateServerConfigurationInitializing;
            return CurrentState == StateIdle;
        }

        public virtual object ProcessUnhandledException(Exception exception)
        {
            Logger.Error(exception, "Unhandled exception");
            var previous = CurrentState;
            // With the default exception state, the answer below picks Success, which goes back to
            // idle, or Failure, which closes the application and finishes.
            CurrentState = StateUnhandledException;
            if (ShowUnhandledException(exception))
            {
                CurrentState.Success();
            }
            else
            {
                CurrentState.Failure();
            }
            // Only reaching the finished state gives false.
            return CurrentState != StateFinished;
        }

        /// <summary>
        /// The operator's session ends and the login comes again, as at the start: a login there reloads the program
        /// for the operator logged in, giving up ends it (the main window closes).
        /// </summary>
        public virtual void Logout()
        {
            // The session is closed first, when the proxy and service exist; setting the login
            // state then asks for a login at once.
            Services.GetService<IServerProxy>()?.GetService<IAuthorizationService>()?.Logout();
            CurrentState = StateOperatorLogin;
            // With the default login state, this is true only when the login was given up: the
            // base Failure set finished, whose entry already ended the process, so the application
            // is closed after it.
            if (CurrentState == StateFinished)
            {
                CloseApplication();
            }
        }

        #endregion

        #region IApplicationControllerFSM

        public IApplicationState CurrentState
        {
            get { return _currentState; }
            set
            {
                // The field changes before the exit and entry run. When an entry moves on by
                // Success or Failure, the later state it sets therefore isn't overwritten when
                // this assignment returns.
                var old = _currentState;
                _currentState = value;
                old?.StateExit();
                value?.StateEntry();
            }
        }

        public IApplicationState StateServerConfigurationInitializing => _stateServerConfigurationInitializing ?? (_stateServerConfigurationInitializing = CreateApplicationServerConfigurationInitializingState());

        public IApplicationState StateCheckingDatabaseSchema => _stateCheckingDatabaseSchema ?? (_stateCheckingDatabaseSchema = CreateApplicationCheckingDatabaseSchemaState());

        public IApplicationState StateSplashLoadingModules => _stateSplashLoadingModules ?? (_stateSplashLoadingModules = CreateApplicationSplashLoadingModulesState());

        public IApplicationState StateOperatorLogin => _stateOperatorLogin ?? (_stateOperatorLogin = CreateApplicationOperatorLoginState());

        public IApplicationState StateIdle => _stateIdle ?? (_stateIdle = CreateApplicationIdleState());

        public IApplicationState StateInactive => _stateInactive ?? (_stateInactive = CreateApplicationInactiveState());

        public IApplicationState StateUnhandledException => _stateUnhandledException ?? (_stateUnhandledException = CreateApplicationUnhandledExceptionState());

        /// <summary>
        /// The finished state has no factory method, so a subclass can't replace it.
        /// </summary>
        public IApplicationState StateFinished => _stateFinished ?? (_stateFinished = new ApplicationFinishedState(this, this));

        /// <summary>
        /// Passing this twice gives the state the controller as both its machine and its actions.
        /// </summary>
        protected virtual IApplicationState CreateApplicationServerConfigurationInitializingState() => new ApplicationServerConfigurationInitializingState(this, this);

        protected virtual IApplicationState CreateApplicationCheckingDatabaseSchemaState() => new ApplicationCheckingDatabaseSchemaState(this, this);

        protected virtual IApplicationState CreateApplicationSplashLoadingModulesState() => new ApplicationSplashLoadingModulesState(this, this);

        protected virtual IApplicationState CreateApplicationOperatorLoginState() => new ApplicationOperatorLoginState(this, this);

        protected virtual IApplicationState CreateApplicationIdleState() => new ApplicationIdleState(this, this);

        protected virtual IApplicationState CreateApplicationInactiveState() => new ApplicationInactiveState(this, this);

        protected virtual IApplicationState CreateApplicationUnhandledExceptionState() => new ApplicationUnhandledExceptionState(this, this);

        #endregion

        #region IApplicationControllerActions

        public abstract bool InitServerConfiguration();

        public abstract bool CheckDatabaseSchema();

        public virtual void ShowSplashScreen()
        {
            GetViewLoader()?.ShowSplashScreen(LicenseInfo);
        }

        public virtual void CloseSplashScreen()
        {
            GetViewLoader()?.CloseSplashScreen();
        }

        public abstract bool LoadModules();

        public abstract bool LoginOperator();

        public abstract void ShowMainView();

        public virtual void LockApplication()
        {
        }

        public virtual void UnlockApplication()
        {
        }

        public virtual void CloseApplication()
        {
        }

        public virtual bool ShowUnhandledException(Exception exception)
        {
            // Always answers that the program may go on, so by default an unhandled exception
            // returns to idle.
            GetViewLoader()?.ShowError(exception.Message);
            return true;
        }

        /// <summary>Stops what the process started.</summary>
        public virtual void EndProcess()
        {
        }

        /// <summary>Loads the program again for the operator logged in (after a change of database or operator).</summary>
        public virtual void ReloadApplication()
        {
            // The login state calls this instead of ShowMainView for each login after the first.
            ShowMainView();
        }

        #endregion
    }
}
