using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the dialog that gives an access controller access points.
    /// </summary>
    public interface IAccessControllerAccessPointAssignViewPresenter : IAssignViewPresenter
    {
    }
}
