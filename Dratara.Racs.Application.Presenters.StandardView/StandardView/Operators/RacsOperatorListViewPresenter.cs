namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the list of the operators.
    /// The help index names it; no view of it stands in the parts (the operator screens' views are missing), so it has no
    /// members.
    /// </summary>
    public class RacsOperatorListViewPresenter
    {
    }
}
