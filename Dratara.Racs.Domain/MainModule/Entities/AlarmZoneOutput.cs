using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AlarmZoneOutput : EntityBase
    {
        public Output Output { get; set; }

        public int OutputID { get; set; }
    }
}
