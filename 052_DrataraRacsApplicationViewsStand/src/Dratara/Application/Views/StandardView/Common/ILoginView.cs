using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// The login dialog of the program's start: the login and password an operator types, which its
    /// presenter checks through the authorization service.
    /// </summary>
    public interface ILoginView : IDialog
    {
        string Login { get; }

        string Password { get; }
    }
}
