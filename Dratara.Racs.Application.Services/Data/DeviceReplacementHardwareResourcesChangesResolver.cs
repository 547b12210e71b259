using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Exceptions;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// Stores what replacing devices by other devices of a controller changes in its hardware
    /// resources. Each replaced (source) device keeps its ID, so the configuration that refers to it
    /// stays; it takes over the target device's state, and its objects take over the target's
    /// objects of the same kind and name. The target's other objects move to the source device;
    /// the source's objects the configuration doesn't use and the target has no counterpart of are
    /// deleted. A used object without a counterpart stops the whole replacement before anything is
    /// stored. Subdevices are paired by their internal address, down the tree.
    /// </summary>
    public class DeviceReplacementHardwareResourcesChangesResolver
    {
        private readonly int _operatorId;
        private readonly int _accessControllerId;
        private readonly IList<Device> _sourceDevices;
        private readonly IList<Device> _targetDevices;
        private readonly IDeviceService _deviceService;

        public DeviceReplacementHardwareResourcesChangesResolver(int operatorId, int accessControllerId,
            IList<Device> sourceDevices, IList<Device> targetDevices, IDeviceService deviceService)
        {
            _operatorId = operatorId;
            _accessControllerId = accessControllerId;
            _sourceDevices = sourceDevices;
            _targetDevices = targetDevices;
            _deviceService = deviceService;
        }

        public void Resolve()
        {
            var pairs = new List<KeyValuePair<Device, Device>>();
            for (var i = 0; i < _sourceDevices.Count && i < _targetDevices.Count; i++)
                Pair(_sourceDevices[i], _targetDevices[i], pairs);

            // every used object must find its counterpart before anything is stored
            var objects = pairs.Select(p => new
            {
                Source = p.Key,
                Target = p.Value,
                SourceObjects = _deviceService.GetDeviceObjectsByDeviceId(p.Key.ID),
                TargetObjects = _deviceService.GetDeviceObjectsByDeviceId(p.Value.ID).ToList()
            }).ToList();
            foreach (var pair in objects)
            {
                var unmatched = pair.SourceObjects.FirstOrDefault(o => (o.AssignedToObject || o.UsedInFunction) && Counterpart(o, pair.TargetObjects) == null);
                if (unmatched != null)
                    throw new DeviceReplaceNoReferenceToObjectException(pair.Source.Name, unmatched.ObjectName);
            }

            foreach (var pair in objects)
            {
                foreach (var sourceObject in pair.SourceObjects)
                {
                    var targetObject = Counterpart(sourceObject, pair.TargetObjects);
                    if (targetObject == null)
                    {
                        _deviceService.DeleteDeviceObject(sourceObject, true, true);
                        continue;
                    }
                    pair.TargetObjects.Remove(targetObject);
                    var original = _deviceService.GetDeviceObjectById(sourceObject.ID);
                    sourceObject.RSAddress = targetObject.RSAddress;
                    sourceObject.State = targetObject.State;
                    sourceObject.ModificationInfo.UpdatedBy = _operatorId;
                    _deviceService.UpdateDeviceObject(original, sourceObject, true);
                }
                foreach (var targetObject in pair.TargetObjects)
                {
                    var original = _deviceService.GetDeviceObjectById(targetObject.ID);
                    targetObject.DeviceID = pair.Source.ID;
                    targetObject.ModificationInfo.UpdatedBy = _operatorId;
                    _deviceService.UpdateDeviceObject(original, targetObject, true);
                }

                var originalDevice = _deviceService.GetById(pair.Source.ID);
                pair.Source.State = pair.Target.State;
                pair.Source.AccessControllerID = _accessControllerId;
                pair.Source.ModificationInfo.UpdatedBy = _operatorId;
                _deviceService.Update(originalDevice, pair.Source, true);
            }
        }

        private static void Pair(Device source, Device target, List<KeyValuePair<Device, Device>> pairs)
        {
            pairs.Add(new KeyValuePair<Device, Device>(source, target));
            foreach (var subdevice in source.Devices ?? new List<Device>())
            {
                var counterpart = (target.Devices ?? new List<Device>()).FirstOrDefault(d => d.InternalAddress == subdevice.InternalAddress);
                if (counterpart != null)
                    Pair(subdevice, counterpart, pairs);
            }
        }

        private static DeviceObject Counterpart(DeviceObject sourceObject, IList<DeviceObject> targetObjects)
        {
            return targetObjects.FirstOrDefault(o => o.ObjectKind == sourceObject.ObjectKind && o.ObjectName == sourceObject.ObjectName);
        }
    }
}
