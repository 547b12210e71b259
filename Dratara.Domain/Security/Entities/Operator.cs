using System;
using Dratara.Domain.Core;
namespace Dratara.Domain.Security.Entities
{
    public class Operator : NamedEntityBase
    {
        public int ChildrenCount { get; set; }

        public string DisplayName { get; set; }

        public bool IsInBuild { get; set; }

        public string Login { get; set; }

        public object ActiveAuthenticationMode { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public Operator Clone()
        {
            return CloneEntity<Operator>();
        }

        public string Password { get; set; }

        public object Salt { get; set; }

        public string UserFriendlyName { get; set; }
    }
}
