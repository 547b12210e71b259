/*
 * Checks that the application's presenter manager finds a presenter class through the interface it
 * implements and builds it with the given run parameters. The manager returns that same instance
 * for those parameters until it is disposed. It also registers the instance with the observable
 * mapping manager, so notifications reach its Update. A probe presenter records the last event
 * type it was notified of, and an interface with no implementing class shows the failing case.
 */
using System;
using Dratara.Application.Presenters.Core;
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
        /// <summary>
        /// Stays null until Update runs; the test reads it to see that a notification arrived.
        /// </summary>
        public ObservableEventType? Updated;

        public ProbeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The test notifies with this code to reach the probe presenter.
        /// </summary>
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
            // Code 7 is the probe's SystemObjectCode and key 12 matches its run parameters "12";
            // the assertion that follows shows the notification reached it.
            observableManager.Notify(7, 12, ObservableEventType.Updated, null);
            Assert.Equal(ObservableEventType.Updated, ((ProbeViewPresenter)presenter).Updated);

            presenter.Dispose();

            Assert.Null(manager.GetPresenterInstance<IProbeViewPresenter>("12"));
            // No class implements this interface, so creation throws instead of returning null.
            Assert.Throws<InvalidOperationException>(() => manager.CreatePresenterInstance<IUnwrittenViewPresenter>());
        }
    }
}
