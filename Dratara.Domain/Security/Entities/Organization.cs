using Dratara.Domain.Core;

namespace Dratara.Domain.Security.Entities
{
    public class Organization : NamedEntityBase
    {
        public int State { get; set; }
    }
}
