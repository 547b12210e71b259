using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AttendanceZone : NamedEntityBase
    {
        public string DisplayName { get; set; }
    }
}
