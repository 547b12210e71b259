using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AssetReturnControlZone : NamedEntityBase
    {
        public int ScheduleID { get; set; }
    }
}
