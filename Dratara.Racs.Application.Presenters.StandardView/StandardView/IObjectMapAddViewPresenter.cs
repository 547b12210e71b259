using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the object map add dialog.
    /// </summary>
    public interface IObjectMapAddViewPresenter : IAddViewPresenter
    {
    }
}
