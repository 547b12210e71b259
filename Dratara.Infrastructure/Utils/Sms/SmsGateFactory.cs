using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.Utils.Sms
{
    public class SmsGateFactory : ISmsGateFactory
    {
        /// <summary>
        /// Provider 0 is the HTTP SMS API (its parameters ServerAddress, Login, Password,
        /// SenderName and 0Auth, as its editor writes them).
        /// </summary>
        public ISmsGate Create(byte provider, IDictionary<string, string> parameters)
        {
            switch (provider)
            {
                case 0:
                    return new SmsApiGate(parameters);
                default:
                    throw new ArgumentOutOfRangeException(nameof(provider), provider, "Unknown SMS gate provider");
            }
        }
    }
}
