using System.Collections.Generic;
using System;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessUserGroup : NamedEntityBase
    {
        public ICollection<object> Assets { get; set; }

        public bool AvailableForOrganization { get; set; }

        /// <summary>
        /// The KONE access rights assigned to the group.
        /// </summary>
        public ICollection<KoneAccessRights> KoneAccessRights { get; set; }

        public string DirectoryServiceGuid { get; set; }

        /// <summary>The name under which the asset's details show its group.</summary>
        public string DisplayName => Name;

        public ICollection<object> Groups { get; set; }

        public object Parent { get; set; }

        public int? ParentID { get; set; }

        public ICollection<object> Persons { get; set; }

        public int PortMasterGroupID { get; set; }

        /// <summary>
        /// The port profiles assigned to the group.
        /// </summary>
        public ICollection<PortProfile> PortProfiles { get; set; }

        public int PortTemplateID { get; set; }

        public byte State { get; set; }

        public static int SystemObjectCode { get; set; }

        public string ZsrkCourtCode { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AccessUserGroup Clone()
        {
            return CloneEntity<AccessUserGroup>();
        }
    }
}
