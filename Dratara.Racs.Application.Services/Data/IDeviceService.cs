/*
 * Declares the operations on devices and on the device objects under them. Devices are read by id,
 * by access controller and by virtual controller, and a Hierarchical variant exists for the id and
 * access controller reads. Sub-devices are listed per device. Device objects are read per device,
 * with an optional powerSupply byte, and have their own insert, update and delete. Two checks
 * answer with a bool whether physical resources are synchronized, one per access controller and
 * one per virtual controller.
 */
using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The devices of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IDeviceService
    {
        bool ArePhysicalResourcesSynchronized(int accessControllerId);

        bool AreVirtualControllerPhysicalResourcesSynchronized(int virtualControllerId);

        /// <summary>
        /// Delete lets clientWins be omitted, in which case it is false, whereas DeleteDeviceObject
        /// requires it.
        /// </summary>
        void Delete(Device entity, bool autoUnlinkRelatedObjects, bool clientWins = false);

        void DeleteDeviceObject(DeviceObject entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<Device> GetAllListItems();

        IList<Device> GetByAccessControllerId(int accessControllerId);

        IList<Device> GetByAccessControllerIdHierarchical(int accessControllerId);

        Device GetById(int deviceId);

        Device GetByIdHierarchical(int srcDeviceId);

        IList<Device> GetByVirtualControllerId(int virtualControllerId);

        DeviceObject GetDeviceObjectById(int deviceObjectId);

        /// <summary>
        /// Omitting powerSupply passes 0, because default(byte) is 0.
        /// </summary>
        IList<DeviceObject> GetDeviceObjectsByDeviceId(int deviceId, byte powerSupply = default(byte));

        IList<Device> GetSubdevices(int deviceId);

        int Insert(Device entity);

        int InsertDeviceObject(DeviceObject tmp);

        void Update(Device orginal, Device modified, bool clientWins);

        void UpdateDeviceObject(DeviceObject orginal, DeviceObject modified, bool clientWins);
    }
}
