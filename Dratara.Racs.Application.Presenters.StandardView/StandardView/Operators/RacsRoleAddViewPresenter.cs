namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the role add dialog.
    /// The help index names it; no view of it stands in the parts (the role screens' views are missing), so it has no
    /// members.
    /// </summary>
    public class RacsRoleAddViewPresenter
    {
    }
}
