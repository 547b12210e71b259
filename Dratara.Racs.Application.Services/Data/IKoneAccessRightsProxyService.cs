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
    /// The kone access rights of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IKoneAccessRightsProxyService
    {
        int CountByRightType(int koneControllerId, byte koneRightType);

        IList<KoneAccessRights> GetByControllerId(int koneControllerId);

        IList<KoneAccessRights> GetAll();

        KoneAccessRights GetById(int id);

        void Update(KoneAccessRights orginal, KoneAccessRights modified, bool clientWins);

        void Delete(KoneAccessRights entity, bool autoUnlinkRelatedObjects, bool clientWins);
    }
}
