using System;

namespace Dratara.Application.Services.AuthorizationService.Impl
{
    /// <summary>
    /// Raised when the login or the password given is wrong.
    /// </summary>
    public class AuthorizationException : Exception
    {
        public AuthorizationException()
            : base("Wrong login or password.")
        {
        }
    }
}
