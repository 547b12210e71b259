using Dratara.Domain.Core;

namespace Dratara.Domain.Core.Entities
{
    /// <summary>
    /// Names one object of the system by its object code and its ID.
    /// </summary>
    public class ObjectTypeAndID : EntityBase
    {
        public short Type { get; set; }
    }
}
