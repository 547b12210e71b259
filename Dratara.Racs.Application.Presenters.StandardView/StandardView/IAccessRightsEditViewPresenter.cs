using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access rights edit dialog.
    /// </summary>
    public interface IAccessRightsEditViewPresenter : IEditViewPresenter
    {
    }
}
