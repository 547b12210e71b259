using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AlarmZoneOutput : EntityBase
    {
        public object ConcurrencyState { get; set; }

        public Output Output { get; set; }

        public int OutputID { get; set; }
    }
}
