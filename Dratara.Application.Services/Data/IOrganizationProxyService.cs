/*
 * Declares the reads, count, insert and delete of organizations. It has no update member, so a
 * stored organization can't be changed through it.
 */
using System.Collections.Generic;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// The organizations that operators and objects belong to.
    /// </summary>
    public interface IOrganizationProxyService
    {
        IList<Organization> GetAll();

        IList<Organization> GetAllListItems();

        Organization GetById(int id);

        int Count();

        int Insert(Organization entity);

        void Delete(Organization entity, bool autoUnlinkRelatedObjects, bool clientWins);
    }
}
