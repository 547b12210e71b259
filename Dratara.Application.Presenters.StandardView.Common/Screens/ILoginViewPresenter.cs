using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the login dialog: it logs the operator in through the authorization service.
    /// </summary>
    public interface ILoginViewPresenter : IDialogPresenter
    {
    }
}
