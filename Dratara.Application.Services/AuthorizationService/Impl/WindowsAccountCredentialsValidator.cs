using System;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Services.AuthorizationService.Impl
{
    /// <summary>
    /// The account the program runs under proves the operator whose login names it (as "user"
    /// or "DOMAIN\user", in any case); the password is not used.
    /// </summary>
    public class WindowsAccountCredentialsValidator : IAuthorizationCredentialsValidator
    {
        public bool Validate(Operator @operator, string password)
        {
            var login = @operator.Login ?? string.Empty;
            return string.Equals(login, Environment.UserName, StringComparison.OrdinalIgnoreCase) ||
                   string.Equals(login, Environment.UserDomainName + "\\" + Environment.UserName, StringComparison.OrdinalIgnoreCase);
        }
    }
}
