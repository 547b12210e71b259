namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Opens the remote authorizations as a monitor or as history.
    /// </summary>
    public class RemoteAuthorizationMasterDetailsViewParameters
    {
        public RemoteAuthorizationMasterDetailsViewMode ViewMode { get; set; }
    }
}
