using System.Collections.Generic;

namespace Dratara.Infrastructure.Data.Core.DataPermission
{
    /// <summary>
    /// The objects of one kind that an organization has assigned to it, and with which access.
    /// </summary>
    public interface IDataPermissionValidator
    {
        /// <summary>
        /// The IDs of the objects of the kind assigned to the organization.
        /// </summary>
        ICollection<int> GetAssignedIds(int organizationId);

        /// <summary>
        /// True when the object is assigned to the organization with the right to change it.
        /// </summary>
        bool HasWriteAccess(int organizationId, int objectId);
    }
}
