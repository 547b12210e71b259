using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The devices (modules, readers, expanders) of the controllers and virtual controllers, each
    /// with its subdevices and its objects (the inputs, outputs and other resources it offers).
    /// </summary>
    public class DeviceService : DataService<Device>, IDeviceService
    {
        /// <summary>
        /// The relation, kept by a device, to its subdevices.
        /// </summary>
        public const string Subdevices = "Devices";

        private const string DeviceKey = "DeviceID";

        public DeviceService(IDeviceRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public IList<Device> GetByAccessControllerId(int accessControllerId)
        {
            return Repository.Find(d => d.AccessControllerID == accessControllerId);
        }

        /// <summary>The virtual controller's devices with their objects (the tree counts them).</summary>
        public IList<Device> GetByVirtualControllerId(int virtualControllerId)
        {
            var devices = Repository.Find(d => d.VirtualControllerID == virtualControllerId);
            foreach (var device in devices)
                device.Objects = GetDeviceObjectsByDeviceId(device.ID);
            return devices;
        }

        public IList<Device> GetSubdevices(int deviceId)
        {
            return Repository.GetLinked<Device>(deviceId, Subdevices);
        }

        /// <summary>
        /// The controller's devices that are no other device's subdevice, each with its
        /// subdevices, down the tree.
        /// </summary>
        public IList<Device> GetByAccessControllerIdHierarchical(int accessControllerId)
        {
            var devices = GetByAccessControllerId(accessControllerId);
            var subdevices = new HashSet<int>(devices.SelectMany(d => GetSubdevices(d.ID)).Select(d => d.ID));
            var roots = devices.Where(d => !subdevices.Contains(d.ID)).ToList();
            foreach (var device in roots)
                FillSubdevices(device, new HashSet<int>());
            return roots;
        }

        public Device GetByIdHierarchical(int srcDeviceId)
        {
            var device = GetById(srcDeviceId);
            if (device != null)
                FillSubdevices(device, new HashSet<int>());
            return device;
        }

        /// <summary>
        /// True when every device of the controller is there physically.
        /// </summary>
        public bool ArePhysicalResourcesSynchronized(int accessControllerId)
        {
            return GetByAccessControllerId(accessControllerId).All(d => d.State == RacsItemState.Existing);
        }

        public bool AreVirtualControllerPhysicalResourcesSynchronized(int virtualControllerId)
        {
            return GetByVirtualControllerId(virtualControllerId).All(d => d.State == RacsItemState.Existing);
        }

        /// <summary>
        /// Deletes the device with its objects; its subdevices are no more its.
        /// </summary>
        public override void Delete(Device entity, bool autoUnlinkRelatedObjects, bool clientWins = false)
        {
            foreach (var deviceObject in GetDeviceObjectsByDeviceId(entity.ID))
                RemovePart<DeviceObject>(deviceObject.ID);
            Repository.Unlink(entity.ID, Subdevices, GetSubdevices(entity.ID).Select(d => d.ID), entity.ModificationInfo.UpdatedBy);
            base.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        #region Device objects

        public DeviceObject GetDeviceObjectById(int deviceObjectId)
        {
            return Part<DeviceObject>(deviceObjectId);
        }

        /// <summary>
        /// The objects of the device; with a kind given, of that kind only.
        /// </summary>
        public IList<DeviceObject> GetDeviceObjectsByDeviceId(int deviceId, byte powerSupply = default(byte))
        {
            var objects = PartsOf<DeviceObject>(DeviceKey, deviceId);
            if (objects.Count > 0)
            {
                var assigned = AssignedDeviceObjectIds();
                foreach (var deviceObject in objects)
                    deviceObject.AssignedToObject = assigned.Contains(deviceObject.ID);
            }
            return powerSupply == default(byte) ? objects : objects.Where(o => o.ObjectKind == powerSupply).ToList();
        }

        /// <summary>
        /// The device objects a logical object is assigned to (an input, output, function key, power supply, reader,
        /// display, or a terminal's input or output), which the tree marks and the objects' dialogs no longer offer.
        /// </summary>
        private HashSet<int?> AssignedDeviceObjectIds()
        {
            return new HashSet<int?>(Store<Input>().GetAll().Select(o => o.DeviceObjectID)
                .Concat(Store<Output>().GetAll().Select(o => o.DeviceObjectID))
                .Concat(Store<FunctionKey>().GetAll().Select(o => o.DeviceObjectID))
                .Concat(Store<PowerSupply>().GetAll().Select(o => o.DeviceObjectID))
                .Concat(Store<CredentialDataInput>().GetAll().Select(o => o.DeviceObjectID))
                .Concat(Store<Display>().GetAll().Select(o => o.DeviceObjectID))
                .Concat(Store<VirtualTerminalInput>().GetAll().Select(o => (int?)o.DeviceObjectID))
                .Concat(Store<VirtualTerminalOutput>().GetAll().Select(o => (int?)o.DeviceObjectID)));
        }

        public int InsertDeviceObject(DeviceObject tmp)
        {
            return Store<DeviceObject>().Insert(tmp);
        }

        public void UpdateDeviceObject(DeviceObject orginal, DeviceObject modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void DeleteDeviceObject(DeviceObject entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            Store<DeviceObject>().Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        #endregion

        private void FillSubdevices(Device device, HashSet<int> seen)
        {
            if (!seen.Add(device.ID))
                return;
            device.Devices = GetSubdevices(device.ID);
            foreach (var subdevice in device.Devices)
                FillSubdevices(subdevice, seen);
        }
    }
}
