using System;
using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessCredential : NamedEntityBase
    {
        public int? AccessUserGlobalID { get; set; }

        public DateTime? ActivationTime { get; set; }

        public ICollection<object> AssignedRights { get; set; }

        public ICollection<object> AssignedRightsGroups { get; set; }

        public object CallType { get; set; }

        public int Disable { get; set; }

        public DateTime? ExpiryTime { get; set; }

        public ICollection<object> Factors { get; set; }

        public bool IsOutdated { get; set; }

        public int KoneCallTypeID { get; set; }

        public int KoneHomeFloorID { get; set; }

        public int KonePersonCategoryID { get; set; }

        public bool MasterException { get; set; }

        public bool MasterExemption { get; set; }

        public bool OccupancyExemption { get; set; }

        public bool OccupancyLimitExemption { get; set; }

        public object OwnerType { get; set; }

        public bool PassbackExemption { get; set; }

        public int State { get; set; }

        public static int SystemObjectCode { get; set; }

        public object ThreadAuthority { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AccessCredential Clone()
        {
            return CloneEntity<AccessCredential>();
        }
    }
}
