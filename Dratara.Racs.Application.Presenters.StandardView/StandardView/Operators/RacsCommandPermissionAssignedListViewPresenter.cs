namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the list of the command permissions of a role.
    /// The help index names it; no view interface of it stands in the parts, so it has no
    /// members.
    /// </summary>
    public class RacsCommandPermissionAssignedListViewPresenter
    {
    }
}
