/*
 * Declares credential operations on CredentialData DTOs. Unlike the entity interfaces, Update
 * takes one object, and neither Update nor Delete has a clientWins flag.
 */
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Infrastructure.Automation
{
    public interface IAccessCredentials
    {
        int Insert(CredentialData data);

        void Update(CredentialData data);

        void Delete(CredentialData data, bool autoUnlinkRelatedObjects);

        IList<CredentialData> GetAll();

        CredentialData GetById(int id);

        CredentialData GetByGlobalId(int globalId);

        int Count();
    }
}
