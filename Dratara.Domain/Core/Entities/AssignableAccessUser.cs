using Dratara.Domain.Core;

namespace Dratara.Domain.Core.Entities
{
    public class AssignableAccessUser : EntityBase
    {
        public byte State { get; set; }

        public string Name { get; set; }

        /// <summary>The user's kind: the system object code of a person, visitor, group or asset.</summary>
        public short SystemCode { get; set; }

        public string Description { get; set; }
    }
}
