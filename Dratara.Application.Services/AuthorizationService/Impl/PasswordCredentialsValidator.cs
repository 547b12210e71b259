using System;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Core;

namespace Dratara.Application.Services.AuthorizationService.Impl
{
    /// <summary>
    /// The operator's password kept by the program: the operator holds a salt and the hash of the
    /// password with it (see <see cref="OperatorPasswordHasher"/>).
    /// </summary>
    public class PasswordCredentialsValidator : IAuthorizationCredentialsValidator
    {
        public bool Validate(Operator @operator, string password)
        {
            return OperatorPasswordHasher.Verify(password, Convert.ToString(@operator.Salt), @operator.Password);
        }
    }
}
