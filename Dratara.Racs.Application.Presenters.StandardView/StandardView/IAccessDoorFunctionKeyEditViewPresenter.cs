using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access door function key edit dialog.
    /// </summary>
    public interface IAccessDoorFunctionKeyEditViewPresenter : IEditViewPresenter
    {
    }
}
