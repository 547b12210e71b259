using System.Collections.Generic;

namespace Dratara.Infrastructure.Utils.Sms
{
    /// <summary>
    /// Makes the gate of an SMS gate's provider from the gate's named parameters.
    /// </summary>
    public interface ISmsGateFactory
    {
        ISmsGate Create(byte provider, IDictionary<string, string> parameters);
    }
}
