using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class KoneHomeFloor : NamedEntityBase
    {
        public int? KoneFloorID { get; set; }

        public int KoneID { get; set; }

        public string KoneName { get; set; }

        public string KoneSideDisplayName { get; set; }

        public bool Missed { get; set; }
    }
}
