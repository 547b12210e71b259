/*
 * An imported authentication policy: its name, an alternative policy by name, and its list of
 * policies.
 */
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AuthenticationPolicyData
    {
        public string AlternativeAuthenticationPolicyName { get; set; }

        public string Name { get; set; }

        public ICollection<PolicyData> PoliciesList { get; set; }
    }
}
