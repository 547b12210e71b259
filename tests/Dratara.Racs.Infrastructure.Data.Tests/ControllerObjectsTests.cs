/*
 * Exercises controller, door, access-point and virtual-controller services over a migrated
 * database. The first test gives a door one of two controller inputs and assigns the door to an
 * access point. It then checks which inputs and doors each service still offers, and that removing
 * the input frees it again. The second test counts virtual controllers by server and by type.
 */
using System.Linq;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories;
using Xunit;

namespace Dratara.Racs.Infrastructure.Data.Tests
{
    public class ControllerObjectsTests : IClassFixture<MigratedDatabase>
    {
        private readonly AccessControllersService _controllers;
        private readonly AccessDoorsService _doors;
        private readonly AccessPointsService _points;
        private readonly VirtualControllersService _virtualControllers;

        public ControllerObjectsTests(MigratedDatabase database)
        {
            var factory = database.ContextFactory;
            _controllers = new AccessControllersService(new AccessControllersRepository(factory), null, null, factory);
            _doors = new AccessDoorsService(new AccessDoorsRepository(factory), null, null, factory);
            _points = new AccessPointsService(new AccessPointsRepository(factory), null, null, factory);
            _virtualControllers = new VirtualControllersService(new VirtualControllersRepository(factory), null, null, factory);
        }

        [Fact]
        public void An_input_assigned_to_a_door_is_offered_no_more_and_the_door_opens_from_the_point_it_is_assigned_to()
        {
            // Each controller is inserted together with a new Network.
            var controllerId = _controllers.Insert(new AccessController { Name = "Controller", Network = new Network { Name = "LAN" } });
            var contact = _controllers.InsertInput(controllerId, new Input { Name = "Door contact" });
            var button = _controllers.InsertInput(controllerId, new Input { Name = "Exit button" });
            var doorId = _doors.Insert(new AccessDoor { Name = "Main door", AccessControllerID = controllerId });
            var pointId = _points.Insert(new AccessPoint { Name = "Entrance", AccessControllerID = controllerId });
            var door = _doors.GetById(doorId);

            // The door contact is assigned with function code 1, leaving the exit button free.
            _doors.AssignAccessDoorInput(door, new AccessDoorInput { InputID = contact, FunctionCode = 1 });
            _points.AssignAccessDoors(pointId, new[] { doorId });

            Assert.Equal(contact, _doors.GetAccessDoorInputs(doorId).Single().Input.ID);
            // With the contact taken by the door, only the exit button is expected to be offered
            // to the point.
            Assert.Equal(new[] { button }, _controllers.GetInputsAvaliableForAccessPoint(pointId).Select(i => i.ID));
            // The contact's BelongsToName is expected to name the door that uses it.
            Assert.Equal("Main door", _controllers.GetAllInputs().Single(i => i.ID == contact).BelongsToName);
            Assert.Equal(new[] { doorId }, _doors.GetByAccessPointId(pointId).Select(d => d.ID));
            // The door is already assigned to the point and so is no longer offered to it. The
            // first argument 0 is passed as shown.
            Assert.Empty(_doors.GetDoorsAvailableForAccessPoint(0, pointId));

            _doors.RemoveAssignedAccessDoorInput(door, _doors.GetAccessDoorInputs(doorId).Single().ID);
            // After the removal both inputs are again expected to be available to the door.
            Assert.Equal(2, _controllers.GetInputsAvaliableForAccessDoor(doorId).Count);
        }

        [Fact]
        public void Virtual_controllers_are_counted_by_their_server_as_the_server_nodes_ask_and_by_their_kind_as_the_panes_ask()
        {
            // The first virtual controller creates its server through the navigation property. The
            // second reuses that server by the ID read back from the first.
            var server = new VirtualControllerServer { Name = "Integration server" };
            var integraId = _virtualControllers.Insert(new VirtualController { Name = "Integra", Type = (int)VirtualControllerType.IntegraVirtualController, VirtualControllerServer = server });
            var serverId = _virtualControllers.GetById(integraId).VirtualControllerServerID;
            _virtualControllers.Insert(new VirtualController { Name = "Galaxy", Type = (int)VirtualControllerType.GalaxyVirtualController, VirtualControllerServerID = serverId });

            // Count with an int counts by server, and Count with a VirtualControllerType counts by
            // kind. A kind with no rows gives 0.
            Assert.Equal(2, _virtualControllers.Count(serverId));
            Assert.Equal(1, _virtualControllers.Count(VirtualControllerType.IntegraVirtualController));
            Assert.Equal(0, _virtualControllers.Count(VirtualControllerType.EsserFireProtectionSystemVirtualController));
        }
    }
}
