using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the dialog that changes an operator's password.
    /// </summary>
    public interface IOperatorPasswordChangeViewPresenter : IEditViewPresenter
    {
    }
}
