using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Services.AuthorizationService
{
    /// <summary>
    /// Tells whether the password given proves the operator's credentials.
    /// </summary>
    public interface IAuthorizationCredentialsValidator
    {
        bool Validate(Operator @operator, string password);
    }
}
