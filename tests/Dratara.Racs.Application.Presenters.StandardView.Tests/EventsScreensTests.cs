/*
 * Drives the event list screen end to end on the migrated database. The constructor wires the
 * application's data services into a service container. Each test shows the list, focuses a row by
 * event code, presses a toolbar button and reads the stored event back through the event log
 * service. A dialog whose view type has entered values is replaced by a proxy view that returns
 * those values and is confirmed at once; other dialogs open for real. Confirmations are answered
 * yes and error messages are recorded, so deletes run without a prompt and refusals can be
 * asserted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The event catalogue and event log filter screens as the program joins them: 059's event list, the data services
    /// of the application's container on a migrated database. The event's edit and user event add dialogs are answered
    /// by the values the operator would enter (the filter dialogs' tests, on their views, are in EventLogDialogsTests).
    /// </summary>
    public class EventsScreensTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>A dialog view of the interface that answers the values entered and presses OK once filled.</summary>
        private class EnteredDialog : RealProxy
        {
            /// <summary>
            /// Entered values keyed by property name without the get_ prefix, so "Severity" answers
            /// get_Severity.
            /// </summary>
            private readonly IDictionary<string, object> _entered;

            public EnteredDialog(Type viewType, IDictionary<string, object> entered)
                : base(viewType)
            {
                _entered = entered;
            }

            /// <summary>
            /// A getter returns its entered value as it is, so the tests cast each entered value to
            /// its property's type. TryGetValue leaves value null on a miss, and an unentered
            /// value-type getter gets that type's default instead, such as 0 or false, so the
            /// caller never unboxes null. Reference-type getters that have no entry, and all other
            /// calls, return null, so setters have no effect.
            /// </summary>
            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                var method = (System.Reflection.MethodInfo)call.MethodBase;
                object value = null;
                if (method.Name.StartsWith("get_") && !_entered.TryGetValue(method.Name.Substring(4), out value)
                    && method.ReturnType.IsValueType)
                {
                    value = Activator.CreateInstance(method.ReturnType);
                }
                // The result carries only the return value and the caller's call context; there
                // are no out arguments.
                return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>The program's loader; the dialogs of the interfaces given are filled with the values entered and confirmed.</summary>
        private class TestViewLoader : Dratara.Racs.Presentation.WindowsForms.Common.RacsBaseViewLoader
        {
            /// <summary>
            /// Entered values per dialog view interface. xUnit builds a new test class instance for
            /// each test, and with it a new loader, so entries never carry over from one test to
            /// the next.
            /// </summary>
            public readonly Dictionary<Type, IDictionary<string, object>> Entered = new Dictionary<Type, IDictionary<string, object>>();

            public override void LoadDialog(IBaseViewPresenter viewPresenter)
            {
                // View types with no entered values fall back to the program's loader, which opens
                // the real dialog.
                if (!Entered.TryGetValue(viewPresenter.ViewType, out var entered))
                {
                    base.LoadDialog(viewPresenter);
                    return;
                }
                // The presenter's load step runs before OK, as on a real dialog, and OK reads the
                // proxy's getters.
                viewPresenter.View = (IBaseView)new EnteredDialog(viewPresenter.ViewType, entered).GetTransparentProxy();
                ((IBaseViewEvents)viewPresenter).OnLoaded();
                ((IDialogEvents)viewPresenter).OnOkCommand();
            }

            /// <summary>
            /// Only the last message passed to ShowError is kept; it stays null until an error is
            /// reported.
            /// </summary>
            public string Error { get; private set; }

            public override bool QueryConfirmation(string message, string caption)
            {
                // Every confirmation, such as the one before a delete, is answered yes.
                return true;
            }

            public override void ShowError(string message, string caption = null)
            {
                Error = message;
            }
        }

        private readonly TestViewLoader _viewLoader = new TestViewLoader();
        /// <summary>
        /// Gives the presenters only the server proxy and this test's view loader.
        /// </summary>
        private readonly ServiceContainer _services = new ServiceContainer();
        /// <summary>
        /// Uses the same server proxy as the screens, so the checks see what the screens stored.
        /// </summary>
        private readonly IEventLogProxyService _eventLog;
        private readonly MigratedDatabase _database;

        public EventsScreensTests(MigratedDatabase database)
        {
            _database = database;
            IUnityContainer container = new UnityContainer();
            container.AddNewExtension<Interception>();
            container.AddNewExtension<DataContextExtension>();
            container.AddNewExtension<DataRepositoriesExtension>();
            container.AddNewExtension<DataServicesExtension>();
            container.AddNewExtension<AuthorizationServiceExtension>();
            container.AddNewExtension<LicensingServiceExtension>();
            container.AddNewExtension<ConfigurationManagerExtension>();
            // The fixture's configuration manager is registered, so the data extensions take their
            // settings from the migrated database.
            container.RegisterInstance<IConfigurationManager>(database.ConfigurationManager);
            // A single proxy is created and shared by every resolve from this container.
            container.RegisterType<IServerProxy, UnityServerProxy>(new ContainerControlledLifetimeManager());
            container.RegisterType<ISessionManager, SessionManager>();
            // These two resolves depend on the extensions added above. Each result is registered
            // as an instance, so later resolves of the general interfaces get these same objects.
            container.RegisterInstance<IDataContextFactory>(container.Resolve<IRacsDataContextFactory>());
            container.RegisterInstance<IOperatorProxyService>(container.Resolve<IRacsOperatorsService>());
            var serverProxy = container.Resolve<IServerProxy>();
            _services.AddService<IServerProxy>(serverProxy);
            _services.AddService<IViewLoader>(_viewLoader);
            _eventLog = serverProxy.GetService<IEventLogProxyService>();
        }

        [Fact]
        public void The_event_list_opens_the_focused_events_edit_dialog_which_stores_its_severity_and_notify_options()
        {
            // All tests of the class share one database through the fixture. Each test therefore
            // inserts events with its own code, 4101 to 4106, and finds rows by that code.
            _eventLog.InsertEvent(new Event { Code = 4101, Name = "Door forced open" });
            var filterId = _eventLog.InsertFilter(new EventLogFilter { Name = "Doors" });
            _viewLoader.Entered[typeof(IEventEditView)] = new Dictionary<string, object>
            {
                ["Severity"] = (byte)3, ["Alarm"] = true, ["StoreEvent"] = true, ["NotifyFilterID"] = (int?)filterId
            };
            var view = ShowEvents();
            var grid = (GridView)Find<GridControl>(view).MainView;
            // Single throws unless exactly one row has code 4101, so the focus lands on the
            // inserted event.
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(h => ((Event)grid.GetRow(h)).Code == 4101);

            // Edit opens IEventEditView through the loader, which fills the dialog and presses OK
            // before PerformClick returns.
            Find<ListControlToolbar>(view).btnEdit.PerformClick();

            var stored = _eventLog.GetAllEvents().Single(e => e.Code == 4101);
            Assert.Equal(3, stored.Severity);
            Assert.True(stored.Alarm && stored.StoreEvent);
            Assert.Equal(filterId, stored.NotifyFilterID);
            // The focused grid row shows severity 3 as well, so the list updated its row after the
            // dialog.
            Assert.Equal(3, ((Event)grid.GetRow(grid.FocusedRowHandle)).Severity);
            view.FindForm().Close();
        }

        [Fact]
        public void The_events_edit_dialog_keeps_the_severity_confirmation_time_and_notify_level_it_has_no_list_to_choose_from()
        {
            // No values are entered for IEventEditView here, so the real dialog opens. Pressing OK
            // must keep severity 1, confirmation time 30 and notify level 1 as they are.
            _eventLog.InsertEvent(new Event { Code = 4106, Name = "Tamper", Severity = 1, ConfirmationRequiredUpTo = 30, NotifyLevel = 1 });
            var view = ShowEvents();
            var grid = (GridView)Find<GridControl>(view).MainView;
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(h => ((Event)grid.GetRow(h)).Code == 4106);

            // The first delegate opens the modal dialog. The second raises OK on the dialog's
            // BaseView events handler and then closes the dialog.
            Assert.True(ScreensHost.RunDialog(Find<ListControlToolbar>(view).btnEdit.PerformClick,
                dialog => { ((IDialogEvents)ScreensHost.Find<Dratara.Presentation.WindowsForms.Core.BaseView>(dialog).EventsHandler).OnOkCommand(); dialog.Close(); }));

            var stored = _eventLog.GetAllEvents().Single(e => e.Code == 4106);
            Assert.Equal(new[] { 1, 30, 1 }, new[] { stored.Severity, stored.ConfirmationRequiredUpTo, stored.NotifyLevel });
            view.FindForm().Close();
        }

        [Fact]
        public void An_event_added_through_the_lists_dialog_is_stored_as_the_operators_own_and_shown_in_the_list()
        {
            // Code and Severity are cast to short and byte, because the proxy hands these values
            // back unconverted.
            _viewLoader.Entered[typeof(IUserEventAddView)] = new Dictionary<string, object>
            {
                ["Code"] = (short)4102, ["EventName"] = "Guard round missed", ["Severity"] = (byte)2, ["Sound"] = true
            };
            var view = ShowEvents();
            var grid = (GridView)Find<GridControl>(view).MainView;

            // Add opens IUserEventAddView, which the loader fills and confirms.
            Find<ListControlToolbar>(view).btnAdd.PerformClick();

            var stored = _eventLog.GetAllEvents().Single(e => e.Code == 4102);
            Assert.True(stored.IsUserEvent);
            Assert.Equal("Guard round missed", stored.Name);
            Assert.True(stored.Sound);
            // After the add, the new event's row is the focused one.
            Assert.Equal(4102, ((Event)grid.GetRow(grid.FocusedRowHandle)).Code);
            view.FindForm().Close();
        }

        [Fact]
        public void The_event_list_deletes_an_operators_own_event_but_not_one_built_into_the_program()
        {
            // 4103 is a built-in event and 4104 is an operator's own.
            _eventLog.InsertEvent(new Event { Code = 4103, Name = "Power failure" });
            _eventLog.InsertEvent(new Event { Code = 4104, Name = "Cleaning started", IsUserEvent = true });
            var view = ShowEvents();
            var grid = (GridView)Find<GridControl>(view).MainView;

            foreach (var code in new[] { 4103, 4104 })
            {
                // The row is looked up again on each pass, because the previous delete has changed
                // the list.
                grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(h => ((Event)grid.GetRow(h)).Code == code);
                Find<ListControlToolbar>(view).btnDelete.PerformClick();
            }

            var codes = _eventLog.GetAllEvents().Select(e => e.Code).ToList();
            Assert.Contains(4103, codes);
            Assert.DoesNotContain(4104, codes);
            // The refused delete of the built-in event reaches ShowError, which the loader
            // records.
            Assert.NotNull(_viewLoader.Error);
            view.FindForm().Close();
        }

        [Fact]
        public void The_event_list_shows_each_events_code_name_and_description_and_the_modes_list_a_mode_stored_by_its_name()
        {
            _eventLog.InsertEvent(new Event { Code = 4105, Name = "Window opened", Description = "A window contact opened" });
            var view = ShowEvents();
            // Column returns display strings, so the code is searched for as "4105". Its index
            // then gives the row in the other columns.
            var row = Array.IndexOf(ScreensHost.Column(view, "Display Code"), "4105");
            Assert.Equal("Window opened", ScreensHost.Column(view, "Display Name")[row]);
            Assert.Equal("A window contact opened", ScreensHost.Column(view, "Display Description")[row]);
            view.FindForm().Close();

            // The mode is inserted through the shared proxy and read back through a presenter
            // built on new services over the same database.
            _services.GetService<IServerProxy>().GetService<ITimeAttendanceModeProxyService>().Insert(new Dratara.Racs.Domain.MainModule.Entities.TimeAttendanceMode { Name = "Lunch", Code = "L" });
            Assert.Contains("Lunch", ScreensHost.AllListColumn(new TimeAttendanceModeMasterDetailsViewPresenter(ScreensHost.CreateServices(_database), null), "Display Name"));
        }

        /// <summary>
        /// Shows the event list as a document with default master-details parameters, then pumps
        /// messages before handing back its view.
        /// </summary>
        private Control ShowEvents()
        {
            var list = new EventListViewPresenter(_services, null);
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters());
            Pump();
            return (Control)list.View;
        }

        /// <summary>
        /// Searches depth first in Controls order: a child is tested before its own descendants and
        /// before later siblings. The root itself is never tested, and null comes back when nothing
        /// matches.
        /// </summary>
        private static T Find<T>(Control root) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                var found = child as T ?? Find<T>(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Processes queued window messages for a fixed ten passes before the test reads the view.
        /// </summary>
        private static void Pump()
        {
            for (var i = 0; i < 10; i++)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }
    }
}
