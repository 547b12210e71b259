namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the choice of the licensing server.
    /// The help index names it; nothing opens it and no view of it stands in the parts, so it has no
    /// members.
    /// </summary>
    public class LicensingServerSelectViewPresenter
    {
    }
}
