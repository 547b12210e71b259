namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the dialog that assigns roles to an operator.
    /// The help index names it and the operator tree opens it by IOperatorRoleAssignViewPresenter; no view of it
    /// stands in the parts, so it has no
    /// members.
    /// </summary>
    public class OperatorRoleAssignViewPresenter
    {
    }
}
