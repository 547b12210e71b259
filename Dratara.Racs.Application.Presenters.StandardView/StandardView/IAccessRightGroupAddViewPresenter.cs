using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access right group add dialog.
    /// </summary>
    public interface IAccessRightGroupAddViewPresenter : IAddViewPresenter
    {
    }
}
