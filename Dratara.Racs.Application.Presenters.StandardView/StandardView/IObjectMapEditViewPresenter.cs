using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the object map edit dialog.
    /// </summary>
    public interface IObjectMapEditViewPresenter : IEditViewPresenter
    {
    }
}
