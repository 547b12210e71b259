/*
 * Opens the access point input add dialog and the power supply control command edit dialog through
 * their presenters. It checks that the chosen function drives the authorization check box and the
 * parameter look-up. Each test stores a controller on a network, objects bound to it and functions
 * with test codes, then sets editors found by name in the dialog. It confirms through the
 * presenter's OK event and reads the stored row back through the server proxy. Both tests end by
 * asserting that the services recorded no errors.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The input and function key dialogs as their function changes: what the function asks is what they offer.</summary>
    public class HandlersOutputsInputsTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// xUnit creates a new instance of this class for each test, so each test gets fresh
        /// services over the one fixture database.
        /// </summary>
        private readonly MigratedDatabase _database;
        private readonly IServiceProvider _services;

        public HandlersOutputsInputsTests(MigratedDatabase database)
        {
            _database = database;
            _services = ScreensHost.CreateServices(database);
        }

        [Fact]
        public void AnInputsFunctionSetsItsAuthorizationAndParameterBoxes()
        {
            var controller = new AccessController { Name = "Function controller", Network = new Network { Name = "Function LAN" } };
            // The controller is saved first, so the door, point and input can take its ID.
            _database.Save(controller);
            var door = new AccessDoor { Name = "Function door", AccessControllerID = controller.ID };
            var point = new AccessPoint { Name = "Function point", AccessControllerID = controller.ID };
            var input = new Input { Name = "Function contact", AccessControllerID = controller.ID };
            // The test relies on two function shapes: 9901 is a status function with a
            // notification parameter, and 9902 takes an access door as its parameter.
            _database.Save(door, point, input, new Function { Code = 9901, DisplayName = "Status", IsStatus = true, ParameterType = ParameterType.Notification },
                new Function { Code = 9902, DisplayName = "Open door", ParameterType = ParameterType.AccessDoor });
            var add = new AccessPointInputAddViewPresenter(_services, null);

            // The result callback is ignored; the added row is found through AddedRowId once the
            // dialog closes.
            Assert.True(ScreensHost.RunDialog(() => add.ShowDialog(r => { }, new AddViewParameters { Id = point.ID }), dialog =>
            {
                var function = ScreensHost.Find<LookUpEdit>(dialog, "LueFunction");
                var authorization = ScreensHost.Find<CheckEdit>(dialog, "checkAuthorizationRequired");
                var parameter = ScreensHost.Find<LookUpEdit>(dialog, "LueParameter");
                // With no function chosen, the authorization check box starts disabled.
                Assert.False(authorization.Enabled);
                function.EditValue = 9901;
                // The status function disables both editors.
                Assert.Equal((false, false), (authorization.Enabled, parameter.Enabled));
                function.EditValue = 9902;
                // The door-parameter function enables both editors.
                Assert.Equal((true, true), (authorization.Enabled, parameter.Enabled));
                // The parameter list offers the door stored by this test as its only value.
                Assert.Equal(new[] { "Function door" }, ((IEnumerable<ParameterValue>)parameter.Properties.DataSource).Select(v => v.Name));
                // The input stored above is chosen as the assigned object before OK is raised.
                ScreensHost.Find<LookUpEdit>(dialog, "LueAssignedObject").EditValue = input.ID;
                ((IAddViewEvents)add).OnOkCommand();
            }));
            var stored = _services.GetService<IServerProxy>().GetService<IAccessPointProxyService>().GetAccessPointInputById(add.AddedRowId);
            // The stored input carries the door function's code and the door ID as its parameter.
            // The int? cast gives the expected tuple the same element types as the stored pair.
            Assert.Equal((9902, (int?)door.ID), (stored.FunctionCode, stored.ParameterValue));
            // No error was reported while adding.
            Assert.Empty(ScreensHost.Errors(_services));
        }

        /// <summary>
        /// Stores a power supply control command whose function takes an access point, with the
        /// exit point as its parameter. Its edit dialog is then opened and confirmed unchanged.
        /// </summary>
        [Fact]
        public void AControlCommandsEditDialogOffersItsFunctionsParameterAndKeepsTheStoredOne()
        {
            var controller = new AccessController { Name = "Command controller", Network = new Network { Name = "Command LAN" } };
            _database.Save(controller);
            var first = new AccessPoint { Name = "Command entry", AccessControllerID = controller.ID };
            var second = new AccessPoint { Name = "Command exit", AccessControllerID = controller.ID };
            var supply = new PowerSupply { Name = "Command supply", AccessControllerID = controller.ID };
            var command = new ControlCommand { Name = "Command all", AccessControllerID = controller.ID };
            _database.Save(first, second, supply, command, new Function { Code = 9903, DisplayName = "Pass", ParameterType = ParameterType.AccessPoint });
            // The assignment already holds the second point, so the test can check that the edit
            // keeps it.
            var assigned = new PowerSupplyControlCommand { PowerSupplyID = supply.ID, ControlCommandID = command.ID, FunctionCode = 9903, ParameterValue = second.ID };
            _database.Save(assigned);
            var edit = new PowerSupplyControlCommandEditViewPresenter(_services, null);

            Assert.True(ScreensHost.RunDialog(() => edit.ShowDialog(r => { }, new EditViewParameters { Id = assigned.ID }), dialog =>
            {
                var parameter = ScreensHost.Find<LookUpEdit>(dialog, "LueParameter");
                // Both access points are offered. The names are sorted so the list's own order
                // does not matter.
                Assert.Equal(new[] { "Command entry", "Command exit" }, ((IEnumerable<ParameterValue>)parameter.Properties.DataSource).Select(v => v.Name).OrderBy(n => n));
                // An access point parameter leaves the authorization check box enabled.
                Assert.True(ScreensHost.Find<CheckEdit>(dialog, "checkAuthorizationRequired").Enabled);
                ((IEditViewEvents)edit).OnOkCommand();
            }));
            var stored = _services.GetService<IServerProxy>().GetService<IPowerSupplyProxyService>().GetPowerSupplyControlCommandById(assigned.ID);
            // OK without changes keeps the stored parameter as the second point.
            Assert.Equal(second.ID, stored.ParameterValue);
            Assert.Empty(ScreensHost.Errors(_services));
        }
    }
}
