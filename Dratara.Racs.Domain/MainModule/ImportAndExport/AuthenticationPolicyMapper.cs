using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported authentication policy's values onto a new authentication policy.
    /// </summary>
    public class AuthenticationPolicyMapper : DataMapper<AuthenticationPolicyData, AuthenticationPolicy>, IAuthenticationPolicyMapper
    {
    }
}
