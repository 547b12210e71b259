using System;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The members of the service of the credential data inputs that callers reach by casting its proxy service
    /// (which derives from this interface).
    /// </summary>
    public interface ICredentialDataInputsService
    {
        IList<CredentialDataInput> GetAll();

        IList<CredentialDataInput> GetAllListItems();

        IList<CredentialDataInput> GetByAccessPointId(int accessPointId);

        CredentialDataInput GetByGlobalId(int globalId);

        CredentialDataInput GetListItemById(int id);

        IList<CredentialDataInputSnapshot> GetEntitySnapshots(int entityId);
    }
}
