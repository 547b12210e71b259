using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access controller set license.
    /// </summary>
    public interface IAccessControllerSetLicenseViewPresenter : IViewPresenter
    {
    }
}
