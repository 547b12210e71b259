namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// How a remote authorization is asked for: the access waits for the operator's answer, or the
    /// operator verifies the user.
    /// </summary>
    public enum AuthorizationMode
    {
        AuthorizationDelayed = 0,
        VerificationRequired = 1
    }
}
