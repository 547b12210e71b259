using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access point edit dialog.
    /// </summary>
    public interface IAccessPointEditViewPresenter : IEditViewPresenter
    {
    }
}
