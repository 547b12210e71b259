namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the dialog that loads a licence file into an access controller. The help
    /// index names it; the controller's node that opens it is left out of the build and no service
    /// sends a licence to a controller, so it has no members.
    /// </summary>
    public class AccessControllerSetLicenseViewPresenter
    {
    }
}
