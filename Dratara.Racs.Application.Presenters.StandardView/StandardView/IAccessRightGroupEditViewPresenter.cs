using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access right group edit dialog.
    /// </summary>
    public interface IAccessRightGroupEditViewPresenter : IEditViewPresenter
    {
    }
}
