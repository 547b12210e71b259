using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class SmsGate : NamedEntityBase
    {
        public ICollection<SmsGateParameter> Parameters { get; set; } = new List<SmsGateParameter>();

        public int Provider { get; set; }

        /// <summary>The providers the gateway factory sends through, by their number.</summary>
        public static readonly IDictionary<int, string> ProviderNames = new Dictionary<int, string> { { 0, "SMSAPI" } };

        /// <summary>The provider's name, as the gateways' list shows it.</summary>
        public string ProviderDisplayName => ProviderNames.TryGetValue(Provider, out var name) ? name : Provider.ToString();
    }
}
