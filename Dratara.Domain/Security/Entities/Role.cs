using System;
using Dratara.Domain.Core;

namespace Dratara.Domain.Security.Entities
{
    public class Role : NamedEntityBase
    {
        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public Role Clone()
        {
            return CloneEntity<Role>();
        }

        public string DisplayName { get; set; }

        public bool IsInBuild { get; set; }

        public byte Type { get; set; }
    }
}
