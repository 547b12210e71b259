using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.Data.Core.DataPermission
{
    /// <summary>
    /// Which objects the operator of a session may see and change: an operator whose scope is an
    /// organization sees the objects assigned to it; every other operator (and a call made with
    /// no session) sees all.
    /// </summary>
    public interface IDataPermissionManager
    {
        /// <summary>
        /// The IDs of the objects of the kind the session may see; null when it may see all.
        /// </summary>
        ICollection<int> GetPermittedIds(Guid sessionToken, Type entityType);

        /// <summary>
        /// True when the organization of the session may change the object, or the session is
        /// not limited to an organization.
        /// </summary>
        bool CanWrite(Guid sessionToken, Type entityType, int id);
    }
}
