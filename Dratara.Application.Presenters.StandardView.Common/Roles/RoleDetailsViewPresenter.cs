namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the details of a role.
    /// The help index names it; no view of it stands in the parts (the role screens' views are missing), so it has no
    /// members.
    /// </summary>
    public class RoleDetailsViewPresenter
    {
    }
}
