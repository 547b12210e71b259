using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services
{
    /// <summary>
    /// The directory of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IDirectoryServiceAttributeProxyService
    {
        IList<DirectoryServiceAttribute> GetAll();

        DirectoryServiceAttribute GetById(int id);

        int Insert(DirectoryServiceAttribute entity);

        void Delete(DirectoryServiceAttribute entity, bool autoUnlinkRelatedObjects, bool clientWins);
    }
}
