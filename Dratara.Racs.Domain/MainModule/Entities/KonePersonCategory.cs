using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class KonePersonCategory : NamedEntityBase
    {
        public int KoneID { get; set; }

        public string KoneName { get; set; }

        public int KoneTenantID { get; set; }

        public bool Missed { get; set; }
    }
}
