using Dratara.Domain.Core;

namespace Dratara.Domain.Security.Entities
{
    public class Organization : NamedEntityBase
    {
        public byte State { get; set; }

        public static Organization CreateNew(string name, string description)
        {
            return new Organization { Name = name, Description = description };
        }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public Organization Clone()
        {
            return CloneEntity<Organization>();
        }
    }
}
