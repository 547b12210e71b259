/*
 * Sets up an old and a new device on one controller, each with device objects, and runs
 * DeviceReplacementHardwareResourcesChangesResolver over them. The first test expects the old
 * device to keep its used object with the matching object's data and to take over the new device's
 * unmatched object. The second expects a used object without a match to throw before any object
 * moves.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Exceptions;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories;
using Xunit;

namespace Dratara.Racs.Infrastructure.Data.Tests
{
    /// <summary>
    /// A device of a controller replaced by a device found on it (the device node's Replace).
    /// </summary>
    public class DeviceReplacementTests : IClassFixture<MigratedDatabase>
    {
        private readonly AccessControllersService _controllers;
        private readonly DeviceService _devices;

        public DeviceReplacementTests(MigratedDatabase database)
        {
            var factory = database.ContextFactory;
            _controllers = new AccessControllersService(new AccessControllersRepository(factory), null, null, factory);
            _devices = new DeviceService(new DeviceRepository(factory), null, null, factory);
        }

        [Fact]
        public void The_replaced_device_keeps_its_used_object_on_the_new_hardware_and_takes_over_the_new_devices_other_objects()
        {
            var controllerId = _controllers.Insert(new AccessController { Name = "Controller", Network = new Network { Name = "LAN" } });
            var oldId = _devices.Insert(new Device { Name = "Reader", AccessControllerID = controllerId });
            // IN1 on the old device becomes used because the input inserted next refers to it.
            var usedId = _devices.InsertDeviceObject(new DeviceObject { DeviceID = oldId, ObjectKind = DeviceObject.ObjectKinds.ControllerInputDevice, ObjectName = "IN1" });
            _controllers.InsertInput(controllerId, new Input { Name = "Door contact", DeviceObjectID = usedId });
            var newId = _devices.Insert(new Device { Name = "Found", AccessControllerID = controllerId });
            // The new device's IN1 has the same kind and name as the used object and carries
            // RSAddress "11".
            _devices.InsertDeviceObject(new DeviceObject { DeviceID = newId, ObjectKind = DeviceObject.ObjectKinds.ControllerInputDevice, ObjectName = "IN1", RSAddress = "11" });
            // OUT1 has no counterpart on the old device.
            var outputId = _devices.InsertDeviceObject(new DeviceObject { DeviceID = newId, ObjectKind = DeviceObject.ObjectKinds.ControllerOutputDevice, ObjectName = "OUT1" });

            Replace(controllerId, oldId, newId);

            var objects = _devices.GetDeviceObjectsByDeviceId(oldId);
            Assert.Equal(new[] { usedId, outputId }, objects.Select(o => o.ID).OrderBy(id => id));
            // The kept object takes the counterpart's RSAddress "11".
            Assert.Equal("11", objects.Single(o => o.ID == usedId).RSAddress);
        }

        [Fact]
        public void A_used_object_the_new_device_has_no_counterpart_of_stops_the_replacement_before_anything_changes()
        {
            var controllerId = _controllers.Insert(new AccessController { Name = "Controller", Network = new Network { Name = "LAN" } });
            var oldId = _devices.Insert(new Device { Name = "Reader", AccessControllerID = controllerId });
            // IN2 is marked UsedInFunction, yet the new device offers only IN1.
            _devices.InsertDeviceObject(new DeviceObject { DeviceID = oldId, ObjectKind = DeviceObject.ObjectKinds.ControllerInputDevice, ObjectName = "IN2", UsedInFunction = true });
            var newId = _devices.Insert(new Device { Name = "Found", AccessControllerID = controllerId });
            _devices.InsertDeviceObject(new DeviceObject { DeviceID = newId, ObjectKind = DeviceObject.ObjectKinds.ControllerInputDevice, ObjectName = "IN1" });

            Assert.Throws<DeviceReplaceNoReferenceToObjectException>(() => Replace(controllerId, oldId, newId));
            // The new device still holding its single object shows nothing moved before the
            // exception.
            Assert.Single(_devices.GetDeviceObjectsByDeviceId(newId));
        }

        private void Replace(int controllerId, int oldId, int newId)
        {
            // Both devices are loaded hierarchically and wrapped in one-element lists. The 1 and
            // the controller ID are passed as shown, and Resolve writes through the device
            // service.
            new DeviceReplacementHardwareResourcesChangesResolver(1, controllerId,
                new List<Device> { _devices.GetByIdHierarchical(oldId) }, new List<Device> { _devices.GetByIdHierarchical(newId) }, _devices).Resolve();
        }
    }
}
