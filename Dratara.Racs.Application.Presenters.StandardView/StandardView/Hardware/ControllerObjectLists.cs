using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// What the input and output dialogs of a controller choose from: the controller's device objects
    /// of a kind that no other object uses, the schedules, the access points, the events, the keypad
    /// shortcut keys and the function keys' press types.
    /// </summary>
    public class ControllerObjectLists
    {
        private readonly IServerProxy _serverProxy;

        public ControllerObjectLists(IServerProxy serverProxy)
        {
            _serverProxy = serverProxy;
        }

        /// <summary>
        /// The device objects of the kind on the controller's devices that are free or are the one
        /// given (the object's own).
        /// </summary>
        public IList<DeviceObject> GetAvailableDeviceObjects(int? accessControllerId, DeviceObjectKind kind, int? ownDeviceObjectId)
        {
            if (!accessControllerId.HasValue)
            {
                return new List<DeviceObject>();
            }
            var deviceService = _serverProxy.GetService<IDeviceService>();
            return deviceService.GetByAccessControllerId(accessControllerId.Value)
                .SelectMany(device => deviceService.GetDeviceObjectsByDeviceId(device.ID, (byte)kind))
                .Where(deviceObject => !deviceObject.AssignedToObject || deviceObject.ID == ownDeviceObjectId)
                .ToList();
        }

        public DeviceObject GetDeviceObject(int? deviceObjectId)
        {
            return deviceObjectId.HasValue ? _serverProxy.GetService<IDeviceService>().GetDeviceObjectById(deviceObjectId.Value) : null;
        }

        public IList<Schedule> GetSchedules()
        {
            return _serverProxy.GetService<IScheduleProxyService>().GetAllListItems();
        }

        public IList<AccessPoint> GetAccessPoints(int? accessControllerId)
        {
            return accessControllerId.HasValue
                ? _serverProxy.GetService<IAccessPointProxyService>().GetByControllerId(accessControllerId.Value)
                : new List<AccessPoint>();
        }

        public IList<Event> GetEvents()
        {
            return _serverProxy.GetService<IEventLogProxyService>().GetAllEvents();
        }

        /// <summary>How a function key is pressed: briefly (0) or held (1).</summary>
        public static IList<ListItem> GetPressTypes()
        {
            return new[] { "Short", "Long" }.Select((name, value) => new ListItem { Name = name, Value = value.ToString() }).ToList();
        }

        /// <summary>The keys of a controller's keypad an input can be given as its shortcut (0 is none).</summary>
        public static List<ParameterValue> GetKeypadShortcutValues()
        {
            return Enumerable.Range(0, 10).Select(key => new ParameterValue { Name = key.ToString(), Value = key }).ToList();
        }
    }
}
