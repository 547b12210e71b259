using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the kone access door edit dialog.
    /// </summary>
    public interface IKoneAccessDoorEditViewPresenter : IAccessDoorEditViewPresenter
    {
    }
}
