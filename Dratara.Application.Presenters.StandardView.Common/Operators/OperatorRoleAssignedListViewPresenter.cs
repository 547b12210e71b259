namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the list of the roles of an operator.
    /// The help index names it; no view of it stands in the parts, so it has no
    /// members.
    /// </summary>
    public class OperatorRoleAssignedListViewPresenter
    {
    }
}
