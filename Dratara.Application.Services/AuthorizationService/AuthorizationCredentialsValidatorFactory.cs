using Dratara.Application.Services.AuthorizationService.Impl;

namespace Dratara.Application.Services.AuthorizationService
{
    /// <summary>
    /// Mode 1 (<see cref="PasswordAuthenticationMode"/>): the operator's password kept by the
    /// program; any other mode: the account the program runs under.
    /// </summary>
    public class AuthorizationCredentialsValidatorFactory : IAuthorizationCredentialsValidatorFactory
    {
        public const int PasswordAuthenticationMode = 1;

        public IAuthorizationCredentialsValidator Create(int authenticationMode)
        {
            if (authenticationMode == PasswordAuthenticationMode)
                return new PasswordCredentialsValidator();
            return new WindowsAccountCredentialsValidator();
        }
    }
}
