using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an authentication policy as imported into the object the importer stores.
    /// </summary>
    public interface IAuthenticationPolicyMapper
    {
        AuthenticationPolicy Map(AuthenticationPolicyData authenticationPolicyData);
    }
}
