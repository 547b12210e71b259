namespace Dratara.Application.Presenters.ActiveDirectoryIntegrationView
{
    /// <summary>
    /// The presenter of the list of a domain's users.
    /// The help index names it; nothing opens it and no view of it stands in the parts, so it has no
    /// members.
    /// </summary>
    public class DomainUsersListViewPresenter
    {
    }
}
