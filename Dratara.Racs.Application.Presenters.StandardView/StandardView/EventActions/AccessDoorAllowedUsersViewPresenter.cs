using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The users allowed through a door.
    /// </summary>
    [ViewPresenter]
    public class AccessDoorAllowedUsersViewPresenter
    {
    }
}
