namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the list of the operators' sessions.
    /// The help index names it; no view interface of that name stands in the parts, so it has no
    /// members.
    /// </summary>
    public class RacsOperatorSessionListViewPresenter
    {
    }
}
