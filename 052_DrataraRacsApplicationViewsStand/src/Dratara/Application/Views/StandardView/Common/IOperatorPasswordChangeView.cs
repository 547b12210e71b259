using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// The dialog that changes an operator's password: the present password, the new one and the new
    /// one again.
    /// </summary>
    public interface IOperatorPasswordChangeView : IEditView
    {
        string OldPassword { get; }

        string NewPassword { get; }

        string NewPasswordConfirmation { get; }
    }
}
