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
    /// The credential data inputs of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface ICredentialDataInputProxyService : ICredentialDataInputsService
    {
        int Count(int? accessControllerId = null);

        void Delete(CredentialDataInput entity, bool autoUnlinkRelatedObjects, bool clientWins);



        IList<CredentialDataInput> GetByControllerId(int accessControllerId);

        CredentialDataInput GetById(int id);

        IList<CredentialDataInput> GetCredentialDataInputsAvailableForAccessPointId(int accessPointId, bool includeAssigned);


        int GetMaxIdentity();

        int Insert(CredentialDataInput entity);

        void Update(CredentialDataInput orginal, CredentialDataInput modified, bool clientWins);
    }
}
