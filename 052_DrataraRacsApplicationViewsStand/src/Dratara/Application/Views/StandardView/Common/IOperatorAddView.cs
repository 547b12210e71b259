using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// The dialog that adds an operator: the login, the name, and the password typed twice.
    /// </summary>
    public interface IOperatorAddView : IAddView
    {
        string Login { get; }

        string OperatorName { get; }

        string Password { get; }

        string PasswordConfirmation { get; }
    }
}
