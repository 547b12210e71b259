using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access point input edit dialog.
    /// </summary>
    public interface IAccessPointInputEditViewPresenter : IEditViewPresenter
    {
    }
}
