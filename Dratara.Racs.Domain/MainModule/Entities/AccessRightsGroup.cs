using System;
using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessRightsGroup : NamedEntityBase
    {
        public const byte DELETED_BY_OTHER_USER = 4;
        public byte State { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AccessRightsGroup Clone()
        {
            return CloneEntity<AccessRightsGroup>();
        }

        /// <summary>
        /// The access rights the group holds.
        /// </summary>
        public ICollection<AccessRights> Rightses { get; set; }
    }
}
