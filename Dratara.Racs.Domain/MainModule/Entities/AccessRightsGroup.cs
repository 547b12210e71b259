using System;
using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessRightsGroup : NamedEntityBase
    {
        public static object DELETED_BY_OTHER_USER { get; set; }

        public ICollection<object> Rightses { get; set; }

        public byte State { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AccessRightsGroup Clone()
        {
            return CloneEntity<AccessRightsGroup>();
        }
    }
}
