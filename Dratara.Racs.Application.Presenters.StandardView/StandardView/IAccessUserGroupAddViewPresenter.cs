using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access user group add dialog.
    /// </summary>
    public interface IAccessUserGroupAddViewPresenter : IAddViewPresenter
    {
    }
}
