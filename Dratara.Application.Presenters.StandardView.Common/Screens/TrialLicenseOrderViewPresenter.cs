namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the trial licence order form.
    /// The help index names it; nothing opens it and no view of it stands in the parts, so it has no
    /// members.
    /// </summary>
    public class TrialLicenseOrderViewPresenter
    {
    }
}
