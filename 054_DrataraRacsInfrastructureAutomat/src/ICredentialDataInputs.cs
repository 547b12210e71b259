/*
 * Declares the credential data input operations returned by IDatabase.CredentialDataInputs and
 * implemented by CredentialDataInputs, which forwards each member to its proxy service.
 */
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Infrastructure.Automation
{
    public interface ICredentialDataInputs
    {
        int Insert(CredentialDataInput entity);

        void Update(CredentialDataInput orginal, CredentialDataInput modified, bool clientWins);

        /// <summary>
        /// No default is declared for clientWins here, so callers using this interface must always
        /// pass it.
        /// </summary>
        void Delete(CredentialDataInput entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<CredentialDataInput> GetAll();

        IList<CredentialDataInput> GetAllListItems();

        CredentialDataInput GetById(int id);

        CredentialDataInput GetByGlobalId(int globalId);

        CredentialDataInput GetListItemById(int id);

        int Count();

        IList<CredentialDataInputSnapshot> GetEntitySnapshots(int entityId);
    }
}
