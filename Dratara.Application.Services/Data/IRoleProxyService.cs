using System.Collections.Generic;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// The operators' roles and the commands each role may run on each kind of system object.
    /// </summary>
    public interface IRoleProxyService
    {
        IList<Role> GetAll();

        IList<Role> GetAllListItems();

        Role GetById(int id);

        Role GetListItemById(int id);

        int Count();

        int Insert(Role entity);

        void Update(Role orginal, Role modified, bool clientWins);

        void Delete(Role entity, bool autoUnlinkRelatedObjects, bool clientWins);

        /// <summary>
        /// Allows the role the command on the kind of system object.
        /// </summary>
        void Grant(int roleId, short systemObjectCode, short commandCode);

        void Revoke(int roleId, short systemObjectCode, short commandCode);

        /// <summary>
        /// What the role is granted: each key a system object code, each value a command code.
        /// </summary>
        IList<KeyValuePair<short, short>> GetGrants(int roleId);
    }
}
