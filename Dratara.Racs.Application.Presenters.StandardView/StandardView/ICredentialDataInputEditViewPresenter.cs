using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the credential data input edit dialog.
    /// </summary>
    public interface ICredentialDataInputEditViewPresenter : IEditViewPresenter
    {
    }
}
