using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access door function key add dialog.
    /// </summary>
    public interface IAccessDoorFunctionKeyAddViewPresenter : IAddViewPresenter
    {
    }
}
