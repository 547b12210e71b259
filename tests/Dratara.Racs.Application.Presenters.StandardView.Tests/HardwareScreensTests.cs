/*
 * Builds the application's Unity container over the migrated database and wraps its server proxy
 * in a small service container. That container also holds a view loader that answers yes and a
 * presenter manager that finds presenters by reflection. Real presenters then open the controller
 * and hardware list, edit and assign screens on their views. Dialogs are modal, so each test arms
 * OnDialog before the click or ShowDialog call that opens one; a timer then finds the view among
 * the open forms and acts on it from inside the modal loop. Lists are pumped before their grids
 * are read, and results are checked by reading back through the proxy services.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The controllers' and hardware screens as the program joins them: their presenters on 059+062's views, the data
    /// services of the application's container on a migrated database.
    /// </summary>
    public class HardwareScreensTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Any confirmation the screens query through this loader is answered yes without a prompt,
        /// so flows such as delete go ahead unattended.
        /// </summary>
        private class TestViewLoader : Dratara.Racs.Presentation.WindowsForms.Common.RacsBaseViewLoader
        {
            /// <summary>The operator answers yes.</summary>
            public override bool QueryConfirmation(string message, string caption)
            {
                return true;
            }
        }

        /// <summary>Creates the presenter class of an interface, as the presenter manager does.</summary>
        private class Presenters : IViewPresenterManager
        {
            private readonly IServiceProvider _services;

            public Presenters(IServiceProvider services)
            {
                _services = services;
            }

            /// <summary>
            /// Searches the assembly of InputListViewPresenter for the one type that implements T
            /// and carries ViewPresenterAttribute directly (not inherited). Single throws if there
            /// is none or more than one. The type is then created through a constructor taking the
            /// services and run parameters, so presenters it creates see the same proxy and loader.
            /// </summary>
            public T CreatePresenterInstance<T>(string viewRunParameters = null) where T : class, IBaseViewPresenter
            {
                var type = typeof(InputListViewPresenter).Assembly.GetTypes()
                    .Single(t => typeof(T).IsAssignableFrom(t) && t.IsDefined(typeof(ViewPresenterAttribute), false));
                return (T)Activator.CreateInstance(type, _services, viewRunParameters);
            }

            /// <summary>
            /// No instances are tracked, so a request for an already open presenter always gets
            /// null.
            /// </summary>
            public T GetPresenterInstance<T>(string viewRunParameters = null) where T : class, IBaseViewPresenter
            {
                return null;
            }

            /// <summary>
            /// Nothing is held here, so there is nothing to remove.
            /// </summary>
            public void RemovePresenterInstance(IBaseViewPresenter presenter)
            {
            }
        }

        private readonly MigratedDatabase _database;
        /// <summary>
        /// Presenters resolve from this container; it holds only the server proxy, the view loader
        /// and the presenter manager.
        /// </summary>
        private readonly ServiceContainer _services = new ServiceContainer();
        private readonly IAccessControllerProxyService _controllers;
        private readonly IDeviceService _devices;

        public HardwareScreensTests(MigratedDatabase database)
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
            // This is registered after the configuration extension, so the fixture's configuration
            // manager, and with it the migrated database, is the one the services resolve.
            container.RegisterInstance<IConfigurationManager>(database.ConfigurationManager);
            // The container-controlled lifetime makes the container hand out one server proxy, so
            // the tests and the screens share it.
            container.RegisterType<IServerProxy, UnityServerProxy>(new ContainerControlledLifetimeManager());
            container.RegisterType<ISessionManager, SessionManager>();
            // The generic data-context, operator and organization interfaces are mapped to
            // instances of the program-specific services resolved here, once, at setup.
            container.RegisterInstance<IDataContextFactory>(container.Resolve<IRacsDataContextFactory>());
            container.RegisterInstance<IOperatorProxyService>(container.Resolve<IRacsOperatorsService>());
            container.RegisterInstance<IOrganizationProxyService>(container.Resolve<IRacsOrganizationsService>());
            // The proxy is resolved only after every registration, so the services it hands out
            // see all of them.
            var serverProxy = container.Resolve<IServerProxy>();
            _services.AddService<IServerProxy>(serverProxy);
            _services.AddService<IViewLoader>(new TestViewLoader());
            _services.AddService<IViewPresenterManager>(new Presenters(_services));
            _controllers = serverProxy.GetService<IAccessControllerProxyService>();
            _devices = serverProxy.GetService<IDeviceService>();
        }

        /// <summary>A controller (stored past the licence's limits, as an installed system has it) with a module of two objects of the kind.</summary>
        private int AddController(DeviceObjectKind kind, out int[] deviceObjectIds)
        {
            var factory = _database.ContextFactory;
            // The controller is inserted through a service built directly on the fixture's context
            // factory, with nulls for two of its dependencies, rather than through the proxy.
            var controllerId = new AccessControllersService(new AccessControllersRepository(factory), null, null, factory)
                .Insert(new AccessController { Name = "Controller", Network = new Network { Name = "LAN" } });
            var deviceId = _devices.Insert(new Device { Name = "Module", AccessControllerID = controllerId });
            // Two objects of the requested kind go on one module, and their IDs come back in
            // insertion order, so deviceObjectIds[1] is the second contact.
            deviceObjectIds = new[] { "Contact 1", "Contact 2" }
                .Select(name => _devices.InsertDeviceObject(new DeviceObject { DeviceID = deviceId, ObjectKind = (byte)kind, DisplayName = name }))
                .ToArray();
            return controllerId;
        }

        [Fact]
        public void A_controllers_input_list_opens_the_edit_dialog_which_stores_the_name_and_device_object_chosen()
        {
            var controllerId = AddController(DeviceObjectKind.In, out var deviceObjectIds);
            var inputId = _controllers.InsertInput(controllerId, new Input { Name = "Door contact", KeypadShortcut = 0 });
            // The list gets the controller ID with "_Inputs" as its run parameter and is shown as
            // a document for that controller.
            var list = new InputListViewPresenter(_services, controllerId + "_Inputs");
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters { Id = controllerId });
            var view = (Control)list.View;
            // Pumping lets the view load its rows before the toolbar is used.
            Pump();

            // This is armed before the click, because btnEdit opens the edit dialog modally and
            // the click returns only once the dialog has closed.
            OnDialog<WinFormsViews.InputEditView>(edit =>
            {
                Find<TextEdit>(edit, "txtName").Text = "Door contact east";
                // Picking the second object by its ID gives a value the test can tell apart in the
                // stored input.
                Find<LookUpEditBase>(edit, "lueDeviceObject").EditValue = deviceObjectIds[1];
                Find<SimpleButton>(edit, "btnOK").PerformClick();
            });
            // The controller has only the one input, so the edit acts on it.
            Find<ListControlToolbar>(view).btnEdit.PerformClick();

            var input = _controllers.GetInputById(inputId);
            Assert.Equal("Door contact east", input.Name);
            Assert.Equal(deviceObjectIds[1], input.DeviceObjectID);
            // Closing the form removes the document view so it stays out of the open forms that
            // later dialogs are searched in.
            view.FindForm().Close();
        }

        [Fact]
        public void An_output_changed_meanwhile_shows_the_concurrency_dialog_whose_save_stores_the_operators_version()
        {
            var controllerId = AddController(DeviceObjectKind.Out, out _);
            var outputId = _controllers.InsertOutput(controllerId, new Output { Name = "Lock" });
            var presenter = new OutputEditViewPresenter(_services, outputId.ToString());
            var concurrencyShown = false;

            OnDialog<WinFormsViews.OutputEditView>(edit =>
            {
                // Inside the open dialog, another update stores a changed copy, so the version the
                // dialog loaded is stale by the time OK is pressed.
                var stored = _controllers.GetOutputById(outputId);
                var changed = stored.Clone();
                changed.Name = "Lock (other operator)";
                _controllers.UpdateOutput(stored, changed, false);
                Find<TextEdit>(edit, "txtName").Text = "Main lock";
                // The concurrency dialog is armed before OK is pressed, because that press opens
                // it modally on top of the edit dialog; its OK is expected to keep the operator's
                // edit.
                OnDialog<WinFormsViews.OutputOptimisticConcurrencyView>(concurrency =>
                {
                    concurrencyShown = true;
                    Find<SimpleButton>(concurrency, "btnOK").PerformClick();
                });
                Find<SimpleButton>(edit, "btnOK").PerformClick();
            });
            object result = null;
            presenter.ShowDialog(r => result = r, new EditViewParameters { Id = outputId });

            Assert.True(concurrencyShown);
            Assert.Equal(EditViewDialogResult.Success, result);
            // The stored name is the operator's, not the one written meanwhile.
            Assert.Equal("Main lock", _controllers.GetOutputById(outputId).Name);
        }

        [Fact]
        public void A_power_supplys_input_list_shows_the_inputs_it_uses_and_its_delete_unassigns_one()
        {
            var controllerId = AddController(DeviceObjectKind.In, out _);
            var supplies = _services.GetService<IServerProxy>().GetService<IPowerSupplyProxyService>();
            var factory = _database.ContextFactory;
            // The supply is inserted through a service built on the fixture's factory, tied to
            // this test's controller.
            var supplyId = new PowerSupplysService(new PowerSuppliesRepository(factory), null, null, factory)
                .Insert(new PowerSupply { Name = "Power supply", AccessControllerID = controllerId });
            foreach (var name in new[] { "Mains failure", "Battery low" })
            {
                var inputId = _controllers.InsertInput(controllerId, new Input { Name = name });
                // The supply is read again for each assignment, and both inputs get function code
                // 1.
                supplies.AssignPowerSupplyInput(supplies.GetById(supplyId), new PowerSupplyInput { InputID = inputId, FunctionCode = 1 });
            }
            var list = new PowerSupplyInputListViewPresenter(_services, supplyId.ToString());
            list.ShowView(ShowMode.Document);
            var view = (Control)list.View;
            Pump();
            // Rows are counted on the single DataGridView found inside the grid control.
            var table = Find<DevExpress.XtraGrid.GridControl>(view).Controls.OfType<DataGridView>().Single();
            Assert.Equal(2, table.Rows.Count);

            // Delete acts on the current row, and any confirmation it asks for is answered yes by
            // TestViewLoader.
            Find<ListControlToolbar>(view).btnDelete.PerformClick();

            // The grid drops to one row, and the service also reports one input left, so both the
            // list and the store changed.
            Assert.Equal(1, table.Rows.Count);
            Assert.Single(supplies.GetPowerSupplyInputs(supplyId));
            view.FindForm().Close();
        }

        [Fact]
        public void A_controllers_door_list_assigns_it_a_door_on_no_controller_chosen_in_the_assign_dialog()
        {
            var controllerId = AddController(DeviceObjectKind.In, out _);
            var factory = _database.ContextFactory;
            var doors = new AccessDoorsService(new AccessDoorsRepository(factory), null, null, factory);
            doors.Insert(new AccessDoor { Name = "Main door", AccessControllerID = controllerId });
            // This door is stored with no controller, which makes it the candidate the assign
            // dialog should offer.
            var freeDoorId = doors.Insert(new AccessDoor { Name = "Back door" });
            var list = new AccessControllerAccessDoorAssignedListViewPresenter(_services, null);
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters { Id = controllerId });
            var view = (Control)list.View;
            Pump();
            var table = Find<DevExpress.XtraGrid.GridControl>(view).Controls.OfType<DataGridView>().Single();
            Assert.Equal(1, table.Rows.Count);

            // The value stays -1 unless the assign dialog was actually reached.
            var offered = -1;
            OnDialog<Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessControllerAccessDoorAssignView>(assign =>
            {
                var choices = Find<DevExpress.XtraGrid.GridControl>(assign).Controls.OfType<DataGridView>().Single();
                offered = choices.Rows.Count;
                Find<SimpleButton>(assign, "btnSelectAll").PerformClick();
                // OK is raised through the view's events handler rather than a button.
                assign.EventsHandler.OnOkCommand();
            });
            Find<AssignedListControlToolbar>(view).btnAssign.PerformClick();

            // Only the back door is offered: the main door already belongs to this controller.
            Assert.Equal(1, offered);
            Assert.Equal(controllerId, doors.GetById(freeDoorId).AccessControllerID);
            // The list shows the assigned door alongside the main door without being reopened.
            Assert.Equal(2, table.Rows.Count);
            view.FindForm().Close();
        }

        [Fact]
        public void A_virtual_controller_servers_edit_dialog_stores_its_address_and_port_and_keeps_its_security_mode()
        {
            var factory = _database.ContextFactory;
            // The server is stored with security mode 1, which the edit dialog never touches.
            var serverId = new VirtualControllerServersService(new VirtualControllerServersRepository(factory), null, null, factory)
                .Insert(new VirtualControllerServer { Name = "Lift server", Address = "10.0.0.5", Port = 9000, SecurityMode = 1 });
            object result = null;

            OnDialog<WinFormsViews.VirtualControllerServerEditView>(edit =>
            {
                // The dialog has loaded the stored server before anything is changed.
                Assert.Equal("Lift server", Find<TextEdit>(edit, "txtName").Text);
                Find<TextEdit>(edit, "txtIpAddress").Text = "10.0.0.6";
                Find<SpinEdit>(edit, "spinPort").EditValue = 9100;
                Find<SimpleButton>(edit, "btnOK").PerformClick();
            });
            new VirtualControllerServerEditViewPresenter(_services, serverId.ToString())
                .ShowDialog(r => result = r, new EditViewParameters { Id = serverId });

            Assert.Equal(EditViewDialogResult.Success, result);
            var stored = _services.GetService<IServerProxy>().GetService<IVirtualControllerServerProxyService>().GetById(serverId);
            // The values are compared as object arrays, so their types must match as well: the
            // port as int and the security mode as byte, still 1.
            Assert.Equal(new object[] { "10.0.0.6", 9100, (byte)1 }, new object[] { stored.Address, stored.Port, stored.SecurityMode });
        }

        [Fact]
        public void A_controllers_access_point_assign_dialog_gives_it_the_points_chosen()
        {
            var controllerId = AddController(DeviceObjectKind.In, out _);
            var point = new AccessPoint { Name = "Gate" };
            // The access point is saved with no controller, so selecting all in the dialog is
            // expected to pick it up.
            _database.Save(point);

            OnDialog<Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessControllerAccessPointAssignView>(assign =>
            {
                Find<SimpleButton>(assign, "btnSelectAll").PerformClick();
                assign.EventsHandler.OnOkCommand();
            });
            new AccessControllerAccessPointAssignViewPresenter(_services, null).ShowDialog(r => { }, new AssignViewParameters { Id = controllerId });

            Assert.Equal(controllerId, _services.GetService<IServerProxy>().GetService<IAccessPointProxyService>().GetById(point.ID).AccessControllerID);
        }

        /// <summary>Acts on the dialog with the view of the type once it is on screen.</summary>
        private static void OnDialog<TView>(Action<TView> act) where TView : Control
        {
            // Every 50 ms the timer checks for the view; until it appears, the tick returns and
            // polling continues.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // LastOrDefault takes the most recently opened visible modal form, so a nested
                // concurrency dialog is found ahead of the edit dialog under it.
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                var view = dialog == null ? null : Find<TView>(dialog);
                if (view == null)
                {
                    return;
                }
                // The timer is stopped and disposed before acting, so the action runs once even
                // while it arms or opens further dialogs.
                timer.Stop();
                timer.Dispose();
                act(view);
            };
            timer.Start();
        }

        /// <summary>
        /// Searches depth-first, in Controls order, and returns the first control of type T whose
        /// name matches, or the first of that type when no name is given. It returns null when
        /// nothing matches.
        /// </summary>
        private static T Find<T>(Control root, string name = null) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                if (child is T found && (name == null || found.Name == name))
                {
                    return found;
                }
                var inner = Find<T>(child, name);
                if (inner != null)
                {
                    return inner;
                }
            }
            return null;
        }

        /// <summary>
        /// Ten passes of DoEvents process queued messages so newly shown views can load; the count
        /// is fixed rather than waiting on any condition.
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
