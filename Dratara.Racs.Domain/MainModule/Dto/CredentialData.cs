/*
 * An imported credential. It holds identity and owner-kind flags, validity times and usage limits,
 * and exemptions. It also holds its factors and its assigned rights and rights groups, both as
 * name lists and as assignment records.
 */
using System;
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class CredentialData
    {
        public int AbsenteeLimit { get; set; }

        public ICollection<string> AccessRightsGroupList { get; set; }

        public ICollection<string> AccessRightsList { get; set; }

        public DateTime? ActivationTime { get; set; }

        /// <summary>
        /// AssignedRights, AssignedRightsGroups and Factors start as empty lists, so a new instance
        /// can be added to without a null check. AccessRightsList and AccessRightsGroupList have no
        /// initializer and start null.
        /// </summary>
        public IList<AssignedAccessRightsData> AssignedRights { get; set; } = new List<AssignedAccessRightsData>();

        public List<AssignedAccessRightsGroupData> AssignedRightsGroups { get; set; } = new List<AssignedAccessRightsGroupData>();

        public int CallType { get; set; }

        /// <summary>
        /// DaysRemaining, UsesRemaining, ActivationTime and ExpiryTime are nullable and stay null
        /// unless set, while AbsenteeLimit and Disable default to 0.
        /// </summary>
        public int? DaysRemaining { get; set; }

        public string Description { get; set; }

        public int Disable { get; set; }

        public DateTime? ExpiryTime { get; set; }

        public List<FactorData> Factors { get; set; } = new List<FactorData>();

        public int ID { get; set; }

        public bool IsAsset { get; set; }

        public bool IsGroup { get; set; }

        public bool IsPerson { get; set; }

        public bool IsTemplate { get; set; }

        public bool MasterExemption { get; set; }

        public string Name { get; set; }

        public bool OccupancyExemption { get; set; }

        public bool OccupancyLimitExemption { get; set; }

        public byte OwnerType { get; set; }

        public bool PassbackExemption { get; set; }

        public bool PerimeterZoneException { get; set; }

        public byte ThreadAuthority { get; set; }

        public string UserName { get; set; }

        public int? UsesRemaining { get; set; }
    }
}
