namespace Dratara.Application.Services.AuthorizationService
{
    /// <summary>
    /// Gives the validator of an operator's credentials for the operator's authentication mode.
    /// </summary>
    public interface IAuthorizationCredentialsValidatorFactory
    {
        IAuthorizationCredentialsValidator Create(int authenticationMode);
    }
}
