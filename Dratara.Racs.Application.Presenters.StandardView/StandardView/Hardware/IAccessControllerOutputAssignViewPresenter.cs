using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the dialog that gives an access controller outputs.
    /// </summary>
    public interface IAccessControllerOutputAssignViewPresenter : IAssignViewPresenter
    {
    }
}
