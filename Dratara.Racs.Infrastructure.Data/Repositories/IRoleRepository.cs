using System.Collections.Generic;
using Dratara.Infrastructure.Data.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Domain.Security.Repositories
{
    /// <summary>
    /// The stored role objects and what each is granted.
    /// </summary>
    public interface IRoleRepository : IRepository<Role>
    {
        /// <summary>
        /// Grants the role the command on the kind of system object (once).
        /// </summary>
        void Grant(int roleId, short systemObjectCode, short commandCode);

        void Revoke(int roleId, short systemObjectCode, short commandCode);

        /// <summary>
        /// Each key a system object code, each value a command code the role is granted on it.
        /// </summary>
        IList<KeyValuePair<short, short>> GetGrants(int roleId);
    }
}
