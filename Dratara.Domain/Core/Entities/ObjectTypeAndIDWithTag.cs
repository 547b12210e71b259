/*
 * ObjectTypeAndID's short Type and inherited ID, plus a Tag string.
 */
using Dratara.Domain.Core;

namespace Dratara.Domain.Core.Entities
{
    public class ObjectTypeAndIDWithTag : EntityBase
    {
        public string Tag { get; set; }

        public short Type { get; set; }
    }
}
