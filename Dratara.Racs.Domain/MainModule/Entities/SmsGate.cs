using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class SmsGate : NamedEntityBase
    {
        public ICollection<object> Parameters { get; set; }

        public int Provider { get; set; }
    }
}
