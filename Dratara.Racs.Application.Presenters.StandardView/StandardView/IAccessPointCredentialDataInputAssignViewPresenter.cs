using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access point credential data input assign dialog.
    /// </summary>
    public interface IAccessPointCredentialDataInputAssignViewPresenter : IAssignViewPresenter
    {
    }
}
