using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The formats a factor type may have (card number, PIN, fingerprint).</summary>
    public static class CredentialAuthenticationFactorFormats
    {
        public static IList<CredentialAuthenticationFactorFormat> All() =>
            Enum.GetValues(typeof(FactorFormatTypes)).Cast<FactorFormatTypes>()
                .Select(f => new CredentialAuthenticationFactorFormat { Code = (int)f }).ToList();
    }
}
