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
    /// The floors of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IFloorProxyService
    {
        IList<Floor> GetAllByVirtualControllerId(int virtualControllerId);

        Floor GetById(int id);

        int Insert(Floor entity);

        void Update(Floor original, Floor modified, bool clientWins);

        void Delete(Floor entity, bool autoUnlinkRelatedObjects, bool clientWins);
    }
}
