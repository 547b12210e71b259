namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// Where a remote authorization request stands: pending until an operator grants or denies it
    /// (the list colours these), or failed.
    /// </summary>
    public enum RemoteAuthorizationRequestStatus
    {
        Pending = 0,
        AuthorizationPermitted = 1,
        AuthorizationForbidden = 2,
        Error = 8
    }
}
