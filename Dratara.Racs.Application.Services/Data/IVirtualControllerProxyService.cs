/*
 * Declares the virtual controller operations reached through the server proxy: counting, lookup by
 * communication server or virtual controller server, and insert, update and delete.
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
    /// The virtual controllers of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IVirtualControllerProxyService
    {
        int Count(int virtualControllerServerId);

        /// <summary>
        /// With the int overload beside it, a literal call Count(0) binds to the int overload,
        /// since an identity conversion beats the constant-zero conversion to the enum.
        /// </summary>
        int Count(VirtualControllerType virtualControllerType);

        /// <summary>
        /// Unlike the other deletes, the last flag has a default, so a call through this interface
        /// that omits it passes false.
        /// </summary>
        void Delete(VirtualController entity, bool autoUnlinkRelatedObjects, bool deleteWithoutHandlingConcurrency = false);

        IList<VirtualController> GetAll();

        IList<VirtualController> GetByCommunicationServerId(int communicationServerId);

        VirtualController GetById(int virtualControllerId);

        int Insert(VirtualController entity);

        void Update(VirtualController orginal, VirtualController modified, bool clientWins);

        IList<VirtualController> GetByVirtualControllerServerId(int virtualControllerServerId);
    }
}
