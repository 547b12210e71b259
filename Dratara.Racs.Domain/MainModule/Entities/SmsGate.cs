using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class SmsGate : NamedEntityBase
    {
        public ICollection<SmsGateParameter> Parameters { get; set; } = new List<SmsGateParameter>();

        public int Provider { get; set; }
    }
}
