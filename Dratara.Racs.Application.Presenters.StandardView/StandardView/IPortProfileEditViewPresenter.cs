using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the port profile edit dialog.
    /// </summary>
    public interface IPortProfileEditViewPresenter : IEditViewPresenter
    {
    }
}
