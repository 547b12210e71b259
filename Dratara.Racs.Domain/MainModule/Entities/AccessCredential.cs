using System;
using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessCredential : NamedEntityBase
    {
        public int? AccessUserGlobalID { get; set; }

        public DateTime? ActivationTime { get; set; }

        /// <summary>The name the person wizards' credential choice shows (its name, as an access point's).</summary>
        public string UserFriendlyName => Name;

        public ICollection<AssignedAccessRights> AssignedRights { get; set; }

        public ICollection<AssignedAccessRightsGroup> AssignedRightsGroups { get; set; }

        public int CallType { get; set; }

        public int Disable { get; set; }

        public DateTime? ExpiryTime { get; set; }

        public ICollection<object> Factors { get; set; }

        /// <summary>
        /// The port profiles assigned to the credential.
        /// </summary>
        public ICollection<PortProfile> PortProfiles { get; set; }

        public bool IsOutdated { get; set; }

        /// <summary>
        /// Days the credential stays valid once used (none: no limit).
        /// </summary>
        public int? DaysRemaining { get; set; }

        /// <summary>
        /// Uses left (none: no limit).
        /// </summary>
        public int? UsesRemaining { get; set; }

        /// <summary>
        /// Days of absence after which the credential stops working.
        /// </summary>
        public int AbsenteeLimit { get; set; }

        /// <summary>
        /// The credential belongs to a visitor and takes its activation and expiry times from the
        /// visit.
        /// </summary>
        public bool TimesTakenFromVisitor { get; set; }

        public int KoneCallTypeID { get; set; }

        public int KoneHomeFloorID { get; set; }

        public int KonePersonCategoryID { get; set; }

        /// <summary>
        /// The master exemption under the name the credential lists and the credential node read it.
        /// </summary>
        public bool MasterException => MasterExemption;

        public bool MasterExemption { get; set; }

        public bool OccupancyExemption { get; set; }

        public bool OccupancyLimitExemption { get; set; }

        public byte OwnerType { get; set; }

        public bool PassbackExemption { get; set; }

        public byte State { get; set; }

        public const short SystemObjectCode = (short)RacsSystemObjectCodes.AccessCredential;

        public byte ThreadAuthority { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AccessCredential Clone()
        {
            return CloneEntity<AccessCredential>();
        }

        /// <summary>
        /// The card box is the credential kept as template: it holds the factors not given to
        /// anyone.
        /// </summary>
        public bool IsCardBox()
        {
            return IsTemplate;
        }

        public bool ThisIsAVisitorCredentialWithActivationAndExpiryTimesTakenFromVisitor()
        {
            return TimesTakenFromVisitor;
        }

        public static AccessCredential CreateNew(string name, byte ownerType, DateTime? activationTime, DateTime? expiryTime,
            int? daysRemaining, int? usesRemaining, int absenteeLimit, byte threadAuthority, bool masterExemption,
            bool passbackExemption, bool occupancyExemption)
        {
            return new AccessCredential
            {
                Name = name,
                OwnerType = ownerType,
                ActivationTime = activationTime,
                ExpiryTime = expiryTime,
                DaysRemaining = daysRemaining,
                UsesRemaining = usesRemaining,
                AbsenteeLimit = absenteeLimit,
                ThreadAuthority = threadAuthority,
                MasterExemption = masterExemption,
                PassbackExemption = passbackExemption,
                OccupancyExemption = occupancyExemption,
                Factors = new List<object>(),
                AssignedRights = new List<AssignedAccessRights>(),
                AssignedRightsGroups = new List<AssignedAccessRightsGroup>()
            };
        }
    }
}
