using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the credential reset apb.
    /// </summary>
    public interface ICredentialResetAPBViewPresenter : IViewPresenter
    {
    }
}
