using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the kone access door add dialog.
    /// </summary>
    public interface IKoneAccessDoorAddViewPresenter : IAccessDoorAddViewPresenter
    {
    }
}
