using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the organization cctv device assign dialog.
    /// </summary>
    public interface IOrganizationCctvDeviceAssignViewPresenter : IAssignViewPresenter
    {
    }
}
