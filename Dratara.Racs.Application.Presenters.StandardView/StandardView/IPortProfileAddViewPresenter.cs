using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the port profile add dialog.
    /// </summary>
    public interface IPortProfileAddViewPresenter : IAddViewPresenter
    {
    }
}
