namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// How the remote authorizations open.
    /// </summary>
    public enum RemoteAuthorizationMasterDetailsViewMode
    {
        Monitoring,
        History
    }
}
