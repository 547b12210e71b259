using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class SpecialEventData
    {
        public ICollection<object> TimeValues { get; set; }
    }
}
