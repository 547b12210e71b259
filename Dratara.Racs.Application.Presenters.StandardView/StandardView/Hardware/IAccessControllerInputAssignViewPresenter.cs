using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the dialog that gives an access controller inputs.
    /// </summary>
    public interface IAccessControllerInputAssignViewPresenter : IAssignViewPresenter
    {
    }
}
