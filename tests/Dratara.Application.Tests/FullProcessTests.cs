/*
 * Runs FullApplicationController from the module-loading state through login to idle and then ends
 * it, checking that three notifier singletons start and stop with it. Screens plays the login
 * dialog, the main window, the server proxy and the authorization service in one object. It is
 * registered in a ServiceContainer under IViewPresenterManager and IServerProxy. Because the
 * notifiers are process-wide Instance objects, their running state is shared with any other test
 * that touches them.
 */
using System;
using System.Threading;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.AuthorizationService.Impl;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Process;
using Dratara.Racs.Application.Services.SystemMonitore;
using Xunit;

namespace Dratara.Application.Tests
{
    public class FullProcessTests
    {
        /// <summary>The login dialog (it logs the operator in) and the main window, recording what they are asked.</summary>
        private class Screens : IViewPresenterManager, ILoginViewPresenter, IMainViewPresenterActions, IServerProxy, IAuthorizationService
        {
            public Operator LoggedIn;
            public bool MainViewShown;
            /// <summary>
            /// Any presenter interface Screens implements, login or main view, resolves to this
            /// object; GetPresenterInstance always answers null.
            /// </summary>
            public T CreatePresenterInstance<T>(string viewRunParameters = null) where T : class, IBaseViewPresenter => this as T;
            public T GetPresenterInstance<T>(string viewRunParameters = null) where T : class, IBaseViewPresenter => null;
            public void RemovePresenterInstance(IBaseViewPresenter presenter) { }
            /// <summary>
            /// The login dialog never calls its callback; it only records the admin operator, which
            /// CurrentOperator then returns.
            /// </summary>
            public void ShowDialog(DialogResultCallback dialogResultCallback, object viewParameters = null, IBaseView parentView = null) => LoggedIn = new Operator { ID = 1, Name = "admin" };
            public void ShowView() => MainViewShown = true;
            public void ShowView(ShowMode showMode, object viewParameters = null, IBaseView parentView = null) => MainViewShown = true;
            public string ViewRunParameters => null;
            public Type ViewType => null;
            public IBaseView View { get; set; }
            public object ViewParameters => null;
            public object Parameters => null;
            public Dratara.Application.Services.Core.IServiceProvider Services => null;
            public string Caption => null;
            public void Activate() { }
            public void Close() { }
            public void Dispose() { }
            public void LocalizeView() { }
            public void UpdateViewFromDatasource(object parameters) { }
            public void CloseApplication() { }
            public void LockApplication() { }
            public void UnlockApplication() { }
            /// <summary>
            /// Every service request returns this object; asking for an interface it doesn't
            /// implement throws InvalidCastException.
            /// </summary>
            public T GetService<T>() => (T)(object)this;
            public event EventHandler<OperatorLoginEventArgs> OperatorLogin { add { } remove { } }
            public Operator CurrentOperator => LoggedIn;
            public Guid CurrentSessionToken => Guid.Empty;
            public Operator GetOperator(string login, string password) => null;
            public void Login(Operator @operator) { }
            public void Logout() { }
        }

        [Fact]
        public void After_the_modules_load_the_full_client_starts_its_monitors_logs_in_shows_the_main_window_and_stops_them_all_at_the_end()
        {
            var screens = new Screens();
            var services = new ServiceContainer();
            services.AddService<IViewPresenterManager>(screens);
            services.AddService<IServerProxy>(screens);
            var controller = new FullApplicationController(services);

            // Assigning the state starts the run: the asserts below expect it to have passed
            // through login and reached StateIdle by the time the assignment returns.
            controller.CurrentState = controller.StateSplashLoadingModules;

            Assert.Same(controller.StateIdle, controller.CurrentState);
            Assert.True(screens.MainViewShown);
            Assert.True(EventLogChangesNotifier.Instance.IsRunning);
            Assert.True(AccessControllerStateChangesNotifier.Instance.IsRunning);
            // The communication server notifier may start later than the other two, so the loop
            // polls up to 100 × 50 ms = 5 s before asserting.
            for (var wait = 0; wait < 100 && !CommunicationServerStatusNotifier.Instance.IsRunning; wait++)
                Thread.Sleep(50);
            Assert.True(CommunicationServerStatusNotifier.Instance.IsRunning);

            // EndProcess is expected to stop all three notifiers.
            controller.EndProcess();

            Assert.False(EventLogChangesNotifier.Instance.IsRunning);
            Assert.False(AccessControllerStateChangesNotifier.Instance.IsRunning);
            Assert.False(CommunicationServerStatusNotifier.Instance.IsRunning);
        }
    }
}
