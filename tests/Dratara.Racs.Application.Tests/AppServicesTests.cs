using System;
using System.Threading;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.ContextHelp;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.Core;
using Microsoft.Practices.Unity;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Tests
{
    public interface IProbeViewPresenter : IBaseViewPresenter
    {
    }

    public interface IUnwrittenViewPresenter : IBaseViewPresenter
    {
    }

    /// <summary>A presenter of the test's own, found by the presenter manager through its interface.</summary>
    [ViewPresenter]
    public class ProbeViewPresenter : BaseViewPresenter<IBaseView>, IProbeViewPresenter
    {
        public ObservableEventType? Updated;

        public ProbeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => 7;

        public override void Update(int key, ObservableEventType observableEventType) => Updated = observableEventType;
    }

    public class AppServicesTests
    {
        [Fact]
        public void The_presenter_manager_creates_a_presenter_by_its_interface_keeps_it_while_it_lives_and_registers_it_as_an_observer()
        {
            var services = new ServiceContainer();
            var observableManager = new ObservableMappingManager();
            var manager = RacsViewPresenterManager.CreatorCallback(services, observableManager);
            services.AddService<IViewPresenterManager>(manager);
            services.AddService<IObservableMappingManager>(observableManager);

            var presenter = manager.CreatePresenterInstance<IProbeViewPresenter>("12");

            Assert.IsType<ProbeViewPresenter>(presenter);
            Assert.Equal("12", presenter.ViewRunParameters);
            Assert.Same(presenter, manager.GetPresenterInstance<IProbeViewPresenter>("12"));
            Assert.Null(manager.GetPresenterInstance<IProbeViewPresenter>("13"));
            observableManager.Notify(7, 12, ObservableEventType.Updated, null);
            Assert.Equal(ObservableEventType.Updated, ((ProbeViewPresenter)presenter).Updated);

            presenter.Dispose();

            Assert.Null(manager.GetPresenterInstance<IProbeViewPresenter>("12"));
            Assert.Throws<InvalidOperationException>(() => manager.CreatePresenterInstance<IUnwrittenViewPresenter>());
        }

        [Fact]
        public void The_context_help_provider_answers_the_topic_set_for_a_screen()
        {
            IUnityContainer container = new UnityContainer();
            container.RegisterType<IContextHelpProvider, ContextHelpProvider>(new ContainerControlledLifetimeManager());

            container.Resolve<IContextHelpProvider>().Set("LoginViewPresenter", "8");

            Assert.Equal("8", container.Resolve<IContextHelpProvider>().Get("LoginViewPresenter"));
            Assert.Null(container.Resolve<IContextHelpProvider>().Get("MainViewPresenter"));
        }

        [Fact]
        public void The_inactivity_monitor_fires_after_the_timeout_without_activity_and_not_once_stopped()
        {
            using (var monitor = new WorkstationInactivityMonitor())
            using (var inactive = new ManualResetEventSlim())
            {
                monitor.Inactive += (s, e) => inactive.Set();
                monitor.Start(TimeSpan.FromMilliseconds(300));
                monitor.RegisterActivity();

                Assert.False(inactive.Wait(150));
                Assert.True(inactive.Wait(5000));

                inactive.Reset();
                monitor.Start(TimeSpan.FromMilliseconds(100));
                monitor.Stop();
                Assert.False(inactive.Wait(400));
            }
        }
    }
}
