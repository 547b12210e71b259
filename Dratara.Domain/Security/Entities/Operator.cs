using Dratara.Domain.Core;

namespace Dratara.Domain.Security.Entities
{
    public class Operator : NamedEntityBase
    {
        public int ChildrenCount { get; set; }

        public string DisplayName { get; set; }

        public bool IsInBuild { get; set; }

        public string Login { get; set; }
    }
}
