/*
 * Drives the full application's lifecycle on top of VisoApplicationController. It supplies its own
 * login and module-loading states and passes itself to each of them, both as the state machine and
 * as the actions those states call back. After modules load, the loading state starts the status
 * observers through the Start methods here. EndProcess stops those observers and several other
 * notifier singletons before handing shutdown to the base class. The main-view presenter is
 * fetched or created on demand and kept in a field that close, lock and unlock act on, and
 * reloading refreshes three caches in sequence before showing that view.
 */
using System;
using System.Threading.Tasks;
using NLog;
using Dratara.Application.Process.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Licensing;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Process.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Data.Cache;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Infrastructure.Data.Cache;

namespace Dratara.Racs.Application.Process
{
    public class FullApplicationController : VisoApplicationController, IFullApplicationControllerActions
    {
        /// <summary>
        /// Stays null until ShowMainView or ReloadApplication runs, and while it is null the close,
        /// lock and unlock methods skip the presenter call.
        /// </summary>
        private IMainViewPresenter _mainViewPresenter;

        /// <summary>
        /// Static factory that builds a controller from a service provider, the same as calling the
        /// constructor.
        /// </summary>
        public static IApplicationController CreatorCallback(Dratara.Application.Services.Core.IServiceProvider services)
        {
            return new FullApplicationController(services);
        }

        public FullApplicationController(Dratara.Application.Services.Core.IServiceProvider services) : base(services)
        {
        }

        protected override IApplicationState CreateApplicationOperatorLoginState()
        {
            // The controller is passed twice, as the state machine the state reports to and as the
            // actions object it invokes.
            return new FullApplicationOperatorLoginState(this, this);
        }

        protected override IApplicationState CreateApplicationSplashLoadingModulesState()
        {
            return new FullApplicationSplashLoadingModulesState(this, this);
        }

        public override void EndProcess()
        {
            // Every Stop helper catches and logs its own exception, so one failing notifier does
            // not keep the rest from stopping. Anything reaching the handlers below therefore
            // comes from the licensing check or from base.EndProcess.
            try
            {
                StopCommunicationServiceAvailabilityObserver();
                StopVirtualControllerServiceAvailabilityObserver();
                StopVirtualTerminalIsOnlineObserver();
                StopOperatorActivityLogObserver();
                StopEventLogObserver();
                StopContextStateObserver();
                StopSynchronizationStatusObserver();
                StopAccessControllersStateObserver();

                // Uses the same condition that governs starting the licensing notifier in the
                // splash state, so it is stopped under the license conditions in which it would
                // have been started.
                if (LicensingServiceStatusShouldBeObserved())
                {
                    StopLicensingServiceAvailabilityObserver();
                }

                // The base shutdown runs only after a stop has been attempted on every observer.
                base.EndProcess();
            }
            catch (InvalidConfigurationConnectionStringNameException)
            {

            }
            catch(Exception ex)
            {
                // Any other failure is logged, and EndProcess returns normally instead of
                // rethrowing.
                Logger.Error($"RACS5 Synchronization Server stopping: FAILED. Reason: {ex.Message}");
            }
        }

        /// <summary>
        /// Each Stop helper follows one pattern: call Stop on a notifier, log success, and on any
        /// exception log its message and return without rethrowing.
        /// </summary>
        private void StopEventLogObserver()
        {
            try
            {
                EventLogChangesNotifier.Instance.Stop();
                
                Logger.Info("EventLog observer service stopping: SUCCESS");
            }
            catch (Exception ex)
            {
                Logger.Error($"EventLog observer service stopping: FAIL. Reason: {ex.Message}");
            }
        }

        private void StopContextStateObserver()
        {
            try
            {
                ContextStateNotifier.Instance.Stop();

                Logger.Info("Context state observer stopping: SUCCESS");
            }
            catch (Exception ex)
            {
                Logger.Error($"Context state observer stopping: FAIL. Reason: {ex.Message}");
            }
        }

        protected void StopCommunicationServiceAvailabilityObserver()
        {
            try
            {
                CommunicationServerStatusNotifier.Instance.Stop();

                Logger.Info("Communication service availability observer stopping: SUCCESS");
            }
            catch (Exception ex)
            {
                Logger.Error($"Communication service availability observer stopping: FAIL. Reason: {ex.Message}");
            }
        }

        private void StopVirtualControllerServiceAvailabilityObserver()
        {
            try
            {
                VirtualControllerServerServiceStatusNotifier.Instance.Stop();

                Logger.Info("Virtual Controller service availability observer stopping: SUCCESS");
            }
            catch (Exception ex)
            {
                Logger.Error($"Virtual Controller service availability observer stopping: FAIL. Reason: {ex.Message}");
            }
        }

        private void StopVirtualTerminalIsOnlineObserver()
        {
            try
            {
                VirtualControllerTerminalStatusNotifier.Instance.Stop();

                Logger.Info("Virtual controller terminal status observer stopping: SUCCESS");
            }
            catch (Exception ex)
            {
                Logger.Error($"Virtual controller terminal status observer stopping: FAIL. Reason: {ex.Message}");
            }
        }

        private void StopOperatorActivityLogObserver()
        {
            try
            {
                OperatorActivityLogChangesNotifier.Instance.Stop();

                Logger.Info("Operator activity log observer stopping: SUCCESS");
            }
            catch (Exception ex)
            {
                Logger.Error($"Operator activity log observer stopping: FAIL. Reason: {ex.Message}");
            }
        }

        private void StopLicensingServiceAvailabilityObserver()
        {
            try
            {
                LicensingServiceAvailabilityNotifier.Stop();

                Logger.Info("Licensing service availability observer stopping: SUCCESS");
            }
            catch (Exception ex)
            {
                Logger.Error($"Licensing service availability observer stopping: FAIL. Reason: {ex.Message}");
            }
        }

        private void StopSynchronizationStatusObserver()
        {
            try
            {
                SynchronizationStatusNotifier.Stop();

                Logger.Info("Synchronization status observer stopping: SUCCESS");
            }
            catch (Exception ex)
            {
                Logger.Error($"Synchronization status observer stopping: FAIL. Reason: {ex.Message}");
            }
        }

        private void StopAccessControllersStateObserver()
        {
            try
            {
                AccessControllerStateChangesNotifier.Instance.Stop();
                
                Logger.Info("Access controllers state observer process stopping: SUCCESS");
            }
            catch (Exception ex)
            {
                Logger.Error($"Access controllers state observer process stopping: FAIL. Reason: {ex.Message}");
            }
        }

        /// <summary>
        /// Declared async void, so callers cannot await it. Control goes back to the caller at the
        /// first await that has not completed, and the main view is shown only once all three
        /// caches have reloaded.
        /// </summary>
        public override async void ReloadApplication()
        {
            await ReloadCaches();

            // Reuses the presenter the manager already holds and creates one only when the lookup
            // returns null. The result replaces the field that close, lock and unlock use.
            _mainViewPresenter = (IMainViewPresenterActions)GetViewPresenterManager().GetPresenterInstance<IMainViewPresenter>()
                                    ?? (IMainViewPresenterActions)GetViewPresenterManager().CreatePresenterInstance<IMainViewPresenter>();

            _mainViewPresenter.ShowView();
        }

        /// <summary>
        /// Runs the reloads one after another: the list cache synchronously, then the system object
        /// name cache, then the event actions cache, each awaited before the next begins.
        /// </summary>
        private async Task ReloadCaches()
        {
            ReloadListCache();
            await ReloadSystemObjectNameCache();
            await ReloadEventClientActionsNotifierEventActionsCache();
        }

        private void ReloadListCache()
        {
            ListCache.Reload();
        }

        private async Task ReloadSystemObjectNameCache()
        {
            // The cache is resolved through the server proxy service rather than directly from
            // Services.
            await Services.GetService<IServerProxy>().GetService<ISystemObjectNameCache>().Reload();
        }
        
        private async Task ReloadEventClientActionsNotifierEventActionsCache()
        {
            await EventClientActionsNotifier.Instance.ReloadEventActionsCache();
        }

        public override void ShowMainView()
        {
            // Same lookup-or-create as ReloadApplication, but without refreshing the caches first.
            _mainViewPresenter = GetViewPresenterManager().GetPresenterInstance<IMainViewPresenter>()
                                 ?? (IMainViewPresenter)GetViewPresenterManager().CreatePresenterInstance<IMainViewPresenter>();

            _mainViewPresenter.ShowView();
        }

        /// <summary>
        /// Does nothing if no main view has been shown yet or if the presenter does not implement
        /// IMainViewPresenterActions.
        /// </summary>
        public override void CloseApplication()
        {
            (_mainViewPresenter as IMainViewPresenterActions)?.CloseApplication();
        }

        public override void LockApplication()
        {
            (_mainViewPresenter as IMainViewPresenterActions)?.LockApplication();
            // Runs even when the presenter call above was skipped, so the last loaded view is
            // locked regardless.
            Services.GetService<IViewLoader>().LockLastLoadedView();
        }

        public override void UnlockApplication()
        {
            (_mainViewPresenter as IMainViewPresenterActions)?.UnlockApplication();
            // Mirrors LockApplication, unlocking the last loaded view whether or not a presenter
            // exists.
            Services.GetService<IViewLoader>().UnlockLastLoadedView();
        }

        /// <summary>
        /// Declared async void so the splash state can fire it without waiting. The success line is
        /// logged only after StartAsync completes, and failures are caught here because nothing
        /// awaits the call.
        /// </summary>
        public async void StartCommunicationServiceAvailabilityObserver()
        {
            try
            {
                await CommunicationServerStatusNotifier.Instance.StartAsync();

                Logger.Info("Communication service availability observer starting: SUCCESS");
            }
            catch (Exception ex)
            {
                Logger.Error($"Communication service availability observer starting: FAIL. Reason: {ex.Message}");
            }
        }

        public async void StartVirtualControllerServiceAvailabilityObserver()
        {
            try
            {
                await VirtualControllerServerServiceStatusNotifier.Instance.StartAsync();

                Logger.Info("Virtual controller service availability observer starting: SUCCESS");
            }
            catch (Exception ex)
            {
                Logger.Error($"Virtual controller service availability observer starting: FAIL. Reason: {ex.Message}");
            }
        }

        public async void StartVirtualTerminalIsOnlineObserver()
        {
            try
            {
                await VirtualControllerTerminalStatusNotifier.Instance.StartAsync();

                Logger.Info("Virtual controller terminal status observer starting: SUCCESS");
            }
            catch (Exception ex)
            {
                Logger.Error($"Virtual controller terminal status observer starting: FAIL. Reason: {ex.Message}");
            }
        }

        /// <summary>
        /// True only when license information exists and its type is known. For example, a null
        /// LicenseInfo and LicenseType.Unknown both give false, so the licensing observer is
        /// neither started nor stopped.
        /// </summary>
        public virtual bool LicensingServiceStatusShouldBeObserved()
        {
            return LicenseInfo != null && LicenseInfo.LicenseType != LicenseType.Unknown;
        }

        /// <summary>
        /// Unlike the other start methods this one is synchronous, calling Start rather than
        /// awaiting StartAsync, so its outcome is logged before it returns to the splash state.
        /// </summary>
        public void StartLicensingServiceAvailabilityObserver()
        {
            try
            {
                LicensingServiceAvailabilityNotifier.Start();

                Logger.Info("Licensing service availability observer starting: SUCCESS");
            }
            catch (Exception ex)
            {
                Logger.Error($"Licensing service availability observer starting: FAIL. Reason: {ex.Message}");
            }
        }
    }
}
