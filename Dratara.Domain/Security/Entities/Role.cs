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

        private string _displayName;

        /// <summary>
        /// The name the trees show: the one stored for it, else the role's name.
        /// </summary>
        public string DisplayName
        {
            get { return _displayName ?? Name; }
            set { _displayName = value; }
        }

        public bool IsInBuild { get; set; }

        public byte Type { get; set; }
    }
}
