using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access door group edit dialog.
    /// </summary>
    public interface IAccessDoorGroupEditViewPresenter : IEditViewPresenter
    {
    }
}
