/*
 * Tests the alarm stack navigation presenter with hand-written fakes. An unlicensed server reports
 * one installed controller of every type, a presenter manager hands back a recording alarm list
 * for each panel it is asked to build, and a pane view supplies a fresh list view per panel. Open
 * wires these into a service container, creates the presenter through its creator callback and
 * attaches the view, so the panel lists already exist before a test raises OnLoaded. One test
 * checks which panels are built and that loading reads each once. The other makes the first
 * panel's read throw and checks that the pane reports a filling error and still ends idle.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.NavigationView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Licensing.Validation;
using Dratara.Racs.Application.Presenters.NavigationView;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.NavigationView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Licensing;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.NavigationView.Tests
{
    public class AlarmStackNavigationTests
    {
        /// <summary>A server where every kind of virtual controller is installed, and no licence.</summary>
        private class Installation : IServerProxy, IVirtualControllerProxyService
        {
            /// <summary>
            /// The validator wraps a signed licensing service pointed at a file path in the temp
            /// folder, and the tests expect it to grant no licensed module.
            /// </summary>
            private readonly ILicenseValidator _unlicensed = new RacsLicenseValidator(new X509SignedLicensingService(Path.Combine(Path.GetTempPath(), "no-licence-here.lic")));
            /// <summary>
            /// Hands out the validator when one is asked for and this object for any other service,
            /// so any other requested type must be one this class implements or the cast throws.
            /// </summary>
            public T GetService<T>() => (T)(typeof(T) == typeof(ILicenseValidator) ? _unlicensed : (object)this);
            /// <summary>
            /// The members that throw NotSupportedException make a test fail at once if the
            /// presenter reaches for anything beyond the per-type count.
            /// </summary>
            public int Count(int virtualControllerServerId) => throw new NotSupportedException();
            /// <summary>
            /// Reporting 1 for every controller type makes each alarm source count as installed,
            /// which leaves the licence as the only thing that removes panels.
            /// </summary>
            public int Count(VirtualControllerType type) => 1;
            public void Delete(VirtualController entity, bool autoUnlinkRelatedObjects, bool deleteWithoutHandlingConcurrency = false) => throw new NotSupportedException();
            public IList<VirtualController> GetAll() => throw new NotSupportedException();
            public IList<VirtualController> GetByCommunicationServerId(int communicationServerId) => throw new NotSupportedException();
            public VirtualController GetById(int virtualControllerId) => throw new NotSupportedException();
            public int Insert(VirtualController entity) => throw new NotSupportedException();
            public IList<VirtualController> GetByVirtualControllerServerId(int virtualControllerServerId) => throw new NotSupportedException();
            public void Update(VirtualController orginal, VirtualController modified, bool clientWins) => throw new NotSupportedException();
        }

        /// <summary>An alarm list; reading it fails once Broken is set.</summary>
        private class AlarmList : ListViewPresenter<IListView>, IAlarmStackFireProtectionSystemListViewPresenter, IAlarmStackAlarmSystemListViewPresenter,
            IAlarmStackAccessControlListViewPresenter, IAlarmStackFaultsListViewPresenter
        {
            /// <summary>
            /// The base constructor gets no view; Kind keeps the presenter interface this instance
            /// was created for, and the first test compares that value.
            /// </summary>
            public AlarmList(IServiceProvider services, Type kind) : base(services, null) { Kind = kind; }
            public Type Kind { get; }
            System.Windows.Forms.Control IAlarmStackListViewPresenter.View => (System.Windows.Forms.Control)View;
            /// <summary>
            /// Counts only successful reads, because a broken list throws before the increment.
            /// </summary>
            public int Reads;
            public bool Broken;
            /// <summary>
            /// Setting Broken makes the read throw InvalidOperationException, which the pane is
            /// expected to turn into its filling error event.
            /// </summary>
            protected override GetDataFromDatasourceResult GetDataFromDatasource()
            {
                if (Broken) throw new InvalidOperationException();
                Reads++;
                return GetDataFromDatasourceResult.Success;
            }
            /// <summary>
            /// Left empty because the tests check reads and views, not what is drawn.
            /// </summary>
            protected override void FillView() { }
        }

        /// <summary>
        /// One AlarmList serves every requested panel type because it implements all four
        /// alarm-stack list interfaces; for any other type, `as T` gives null.
        /// </summary>
        private class Presenters : IViewPresenterManager
        {
            /// <summary>
            /// Must be set before the first CreatePresenterInstance, since each new list is built
            /// on it.
            /// </summary>
            public IServiceProvider Services;
            /// <summary>
            /// Keeps lists in creation order, which the first test compares with the expected panel
            /// order.
            /// </summary>
            public readonly List<AlarmList> Created = new List<AlarmList>();
            public T CreatePresenterInstance<T>(string viewRunParameters = null) where T : class, IBaseViewPresenter
            {
                var list = new AlarmList(Services, typeof(T));
                Created.Add(list);
                return list as T;
            }
            /// <summary>
            /// Returning null means an existing instance is never reused.
            /// </summary>
            public T GetPresenterInstance<T>(string viewRunParameters = null) where T : class, IBaseViewPresenter => null;
            public void RemovePresenterInstance(IBaseViewPresenter presenter) { }
        }

        private class ListView : IListView
        {
            public IBaseViewEvents EventsHandler { get; set; }
            public string Caption { get; set; } public object Identifier { get; set; } public System.Drawing.Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
            public void ShowError(string message) { }
            public object GetSelectedRowId() => null;
            public void UpdateSelectedRow(object data) { }
            public void AddRowAndSelectIt(object data) { }
            public void RemoveSelectedRow() { }
            public void ShowSelectedRowInfoDeletedByAnotherUser() { }
            public void ReInitColumns() { }
            public int SelectedRowsCount() => 0;
        }

        /// <summary>The alarm stack pane: a new list view for each panel.</summary>
        private class AlarmStackView : IAlarmStackNavigationView
        {
            public IBaseViewEvents EventsHandler { get; set; }
            public string Caption { get; set; } public object Identifier { get; set; } public System.Drawing.Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
            public void ShowError(string message) { }
            /// <summary>
            /// Both interface views of EventsHandler share one backing property, so the handler the
            /// presenter installs is the one the tests call OnLoaded on.
            /// </summary>
            INavigationViewEvents INavigationView.EventsHandler { get => (INavigationViewEvents)EventsHandler; set => EventsHandler = value; }
            public IView CurrentPanelView => null;
            /// <summary>
            /// Each call returns a new ListView, and the first test checks that every list received
            /// one.
            /// </summary>
            public IView GetChildView(Type viewType) => new ListView();
            public void HideGroup(string groupName) { }
            public void ShowGroup(string groupName) { }
            public void DisableGroup(string groupName) { }
            public void EnableGroup(string groupName) { }
            public bool Filled;
            /// <summary>
            /// Lets the tests see that the pane announced itself filled.
            /// </summary>
            public void MarkViewAsFilled() => Filled = true;
        }

        private static (AlarmStackNavigationViewPresenter presenter, AlarmStackView view, Presenters presenters) Open()
        {
            var services = new ServiceContainer();
            var presenters = new Presenters { Services = services };
            // The manager's Services points at this same container, so the lists it creates
            // resolve the same server proxy registered next.
            services.AddService<IViewPresenterManager>(presenters);
            services.AddService<IServerProxy>(new Installation());
            // The callback receives no run parameters, and the result is cast to the concrete
            // presenter to reach StateIdle, CurrentState and the panel type query.
            var presenter = (AlarmStackNavigationViewPresenter)AlarmStackNavigationViewPresenter.ControllerCreatorCallback(services, null);
            var view = new AlarmStackView();
            // Attaching the view is what sets EventsHandler and builds the panel lists, both of
            // which the tests use before OnLoaded.
            presenter.View = view;
            return (presenter, view, presenters);
        }

        [Fact]
        public void Without_a_licence_only_the_access_control_and_fault_panels_are_built_and_loading_the_pane_reads_each()
        {
            var (presenter, view, presenters) = Open();

            view.EventsHandler.OnLoaded();

            // With no licence, only access control and faults are supported; sorting the enum
            // values keeps the check independent of the order the presenter returns them.
            Assert.Equal(new[] { AlarmSource.AccessControl, AlarmSource.Fault }, presenter.GetSupportedAlarmStackPanelTypes().OrderBy(s => s).ToArray());
            // Fire protection and alarm system lists are never created, and access control is
            // created before faults.
            Assert.Equal(new[] { typeof(IAlarmStackAccessControlListViewPresenter), typeof(IAlarmStackFaultsListViewPresenter) }, presenters.Created.Select(p => p.Kind));
            Assert.All(presenters.Created, list => Assert.IsType<ListView>(list.View));
            // The single load read each list exactly once.
            Assert.All(presenters.Created, list => Assert.Equal(1, list.Reads));
            Assert.True(view.Filled);
            Assert.Same(presenter.StateIdle, presenter.CurrentState);
        }

        [Fact]
        public void A_panel_that_fails_to_read_is_told_as_a_filling_error_and_the_pane_goes_idle()
        {
            var (presenter, view, presenters) = Open();
            // Created[0] is the access-control list, by the creation order the first test asserts;
            // breaking it before the load makes its read throw.
            presenters.Created[0].Broken = true;
            var events = new List<string>();
            presenter.ViewFilled += (s, e) => events.Add("filled");
            presenter.ViewFillingError += (s, e) => events.Add("error");

            view.EventsHandler.OnLoaded();

            // Only "error" is recorded, so one failing panel keeps the filled event from being
            // raised for the whole pane.
            Assert.Equal(new[] { "error" }, events);
            // Even after the failure, the pane returns to its idle state.
            Assert.Same(presenter.StateIdle, presenter.CurrentState);
        }
    }
}
