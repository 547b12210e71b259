using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>The formats a factor type may have (card number, PIN, fingerprint).</summary>
    public static class CredentialAuthenticationFactorFormats
    {
        /// <summary>The format code of a type whose format is not chosen.</summary>
        public const int Unknown = 0;

        public static IList<CredentialAuthenticationFactorFormat> All() =>
            Enum.GetValues(typeof(FactorFormatTypes)).Cast<FactorFormatTypes>()
                .Select(f => new CredentialAuthenticationFactorFormat { Code = (int)f, DisplayName = f.ToString() }).ToList();
    }
}
