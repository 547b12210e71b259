using System;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The members of the service of the doors that callers reach by casting its proxy service
    /// (which derives from this interface).
    /// </summary>
    public interface IAccessDoorsService
    {
        IList<AccessDoor> GetAllListItems();

        IList<AccessDoor> GetByAccessPointId(int accessPointId, Guid sessionToken = default(Guid));
    }
}
